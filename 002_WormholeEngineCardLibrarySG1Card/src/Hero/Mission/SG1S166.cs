/*
 * Defines a hero mission card with skill type Politics, difficulty 3, glyph Epsilon and experience
 * 1, rarity Common. Unlike the character cards, it overrides no cost, traits or skills. Its
 * numeric stats are returned directly as constants on every read. Only the collector record and
 * image URI are created lazily and cached in inherited fields.
 */
using System;
using Wormhole.Engine.CardLibrary.CardProperties;

using Wormhole.Engine.Player;

namespace Wormhole.Engine.CardLibrary.SG1.Cards.Hero.Mission
{
    public class SG1S166 : CardTypes.Mission
    {
        public override string Title { get { return "Convert Jaffa"; } }
        public override string Subtitle { get { return "Jaffa Training Camp"; } }

        public override string GameText
        {
            // The condition is text only. With no successful missions that turn the card reads
            // difficulty 4, but the Difficulty property below still returns 3.
            get { return "If there have been no successful missions this turn, this mission gets difficulty +1."; }
        }

        public override string Lore
        {
            get { return "Contact enemy Jaffa that have been training to infiltrate Earth as SGC soldiers. Convince them their Goa'uld lord is no longer in power."; }
        }

        /// <summary>
        /// Type, Difficulty, Glyph and Experience are plain constants, so they are not cached and
        /// cannot be changed per instance.
        /// </summary>
        public override Skill Type { get { return Skill.Politics; } }
        public override int Difficulty { get { return 3; } }
        public override Glyph Glyph { get { return Glyph.Epsilon; } }
        public override int Experience { get { return 1; } }

        public override CollectorInfo CollectorInfo
        {
            get
            {
                if (_collectorInfo == null)
                {
                    _collectorInfo = new CollectorInfo();
                    _collectorInfo.Expansion = 1;
                    // Missions in this folder are Common, while the character cards use
                    // RareUnknown.
                    _collectorInfo.Rarity = Rarity.Common;
                    _collectorInfo.Number = 166;
                }
                return _collectorInfo;
            }
        }

        public override Uri ImageUri
        {
            get
            {
                if (_imageUri == null)
                    _imageUri = new Uri("pack://application:,,,/Wormhole.Engine.CardLibrary.SG1;component/Images/Hero/Mission/1S166.jpg", UriKind.Absolute);
                return _imageUri;
            }
        }

        public SG1S166(Player.Player owner)
            : base(owner)
        {
        }
    }
}
