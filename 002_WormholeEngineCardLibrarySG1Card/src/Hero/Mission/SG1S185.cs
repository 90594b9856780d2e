/*
 * Defines a hero mission card with skill type Combat, difficulty 3, glyph Beta and experience 1.
 * Its text changes the cost of complications, but that rule lives only in the returned string.
 * Numeric stats are constants. The collector record and pack image URI are created once on first
 * read and reused.
 */
using System;
using Wormhole.Engine.CardLibrary.CardProperties;

using Wormhole.Engine.Player;

namespace Wormhole.Engine.CardLibrary.SG1.Cards.Hero.Mission
{
    public class SG1S185 : CardTypes.Mission
    {
        public override string Title { get { return "Pandemic Containment"; } }
        public override string Subtitle { get { return "Colorado Springs"; } }

        public override string GameText
        {
            // The reduction is given as display text; for example, a complication with cost 3
            // would cost 2 under this wording. No cost is changed by this class.
            get { return "Complications cost -1 power to play."; }
        }

        public override string Lore
        {
            get { return "Control panicked civilians whose exposure to alien technology allows them to see creatures from a parallel dimension."; }
        }

        /// <summary>
        /// Beta is the only glyph of its kind among the missions in this folder.
        /// </summary>
        public override Skill Type { get { return Skill.Combat; } }
        public override int Difficulty { get { return 3; } }
        public override Glyph Glyph { get { return Glyph.Beta; } }
        public override int Experience { get { return 1; } }

        public override CollectorInfo CollectorInfo
        {
            get
            {
                if (_collectorInfo == null)
                {
                    _collectorInfo = new CollectorInfo();
                    _collectorInfo.Expansion = 1;
                    _collectorInfo.Rarity = Rarity.Common;
                    // Collector number 185, expansion 1, Common.
                    _collectorInfo.Number = 185;
                }
                return _collectorInfo;
            }
        }

        public override Uri ImageUri
        {
            get
            {
                if (_imageUri == null)
                    _imageUri = new Uri("pack://application:,,,/Wormhole.Engine.CardLibrary.SG1;component/Images/Hero/Mission/1S185.jpg", UriKind.Absolute);
                return _imageUri;
            }
        }

        public SG1S185(Player.Player owner)
            : base(owner)
        {
        }
    }
}
