/*
 * Defines a hero mission card with skill type Diplomacy, difficulty 5, glyph Epsilon and
 * experience 4. Its text refers to a specific character by name. Scalar stats are constants. The
 * collector record and pack image URI are built on the first read into base-type fields and reused
 * afterwards. The constructor only hands the owner to the base.
 */
using System;
using Wormhole.Engine.CardLibrary.CardProperties;

using Wormhole.Engine.Player;
using Wormhole.Engine.CardLibrary.SG1.Cards.Hero.Character;

namespace Wormhole.Engine.CardLibrary.SG1.Cards.Hero.Mission
{
    public class SG1S174 : CardTypes.Mission
    {
        public override string Title { get { return "Establish Communication"; } }
        public override string Subtitle { get { return "P3X-562"; } }

        public override string GameText
        {
            // The apostrophe in the character name is a typographic one (’), so an ordinal
            // comparison against a plain ' version of the name would not match.
            get { return "Each time you assign Jack O’Neill, you may discard any number of cards, then refill your hand."; }
        }

        public override string Lore
        {
            get { return "Study the strange EM engergy emitted by the crystalline formations of this apparently lifeless world."; }
        }

        public override Skill Type { get { return Skill.Diplomacy; } }
        /// <summary>
        /// Difficulty 5 carries experience 4, the highest experience among the missions shown.
        /// </summary>
        public override int Difficulty { get { return 5; } }
        public override Glyph Glyph { get { return Glyph.Epsilon; } }
        public override int Experience { get { return 4; } }

        public override CollectorInfo CollectorInfo
        {
            get
            {
                if (_collectorInfo == null)
                {
                    _collectorInfo = new CollectorInfo();
                    _collectorInfo.Expansion = 1;
                    _collectorInfo.Rarity = Rarity.Common;
                    // Number 174 matches the 1S174 image name.
                    _collectorInfo.Number = 174;
                }
                return _collectorInfo;
            }
        }

        public override Uri ImageUri
        {
            get
            {
                if (_imageUri == null)
                    _imageUri = new Uri("pack://application:,,,/Wormhole.Engine.CardLibrary.SG1;component/Images/Hero/Mission/1S174.jpg", UriKind.Absolute);
                return _imageUri;
            }
        }

        public SG1S174(Player.Player owner)
            : base(owner)
        {
        }
    }
}
