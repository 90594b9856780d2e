/*
 * Defines an uncommon Science mission card, number 162 of expansion 1, with difficulty 3, 2
 * experience and the Bravira glyph. Its mission values are constants, while the collector details
 * and image URI are created lazily and stored in inherited fields. The play effect, in which the
 * opponent stops a team character, lives only in the GameText string; nothing here triggers it on
 * play.
 */
using System;
using Wormhole.Engine.Player;
using Wormhole.Engine.CardLibrary.CardTypes;
using Wormhole.Engine.CardLibrary.CardProperties;

namespace Wormhole.Engine.CardLibrary.SG1.Cards.Hero.Mission
{
    public class SG1S162 : Wormhole.Engine.CardLibrary.CardTypes.Mission
    {
        public override String Title
        {
            get
            {
                return "Beneath the Surface";
            }
        }

        public override String Subtitle
        {
            get
            {
                return "P3R-118";
            }
        }

        public override String GameText
        {
            get
            {
                return "When you play this mission, your opponent stops a team character.";
            }
        }

        public override String Lore
        {
            get
            {
                return "Rescue SG Team members who have been enslaved in a subterranean factory after having their memories erased.";
            }
        }

        public override Skill Type
        {
            get
            {
                return Skill.Science;
            }
        }

        public override Int32 Difficulty
        {
            get
            {
                // Difficulty 3 is the lowest among the missions shown, against 4 for SG1S160 and 5
                // for SG1S171 and SG1S194.
                return 3;

            }
        }

        public override Glyph Glyph
        {
            get
            {
                return Glyph.Bravira;
            }
        }

        public override Int32 Experience
        {
            get
            {
                return 2;
            }
        }

        public override CollectorInfo CollectorInfo
        {
            get
            {
                // The null check keeps a single CollectorInfo per card, holding expansion 1,
                // uncommon rarity and number 162.
                if (_collectorInfo == null)
                {
                    _collectorInfo = new CollectorInfo();
                    _collectorInfo.Expansion = 1;
                    _collectorInfo.Rarity = Rarity.Uncommon;
                    _collectorInfo.Number = 162;
                }
                return _collectorInfo;
            }
        }

        public override Uri ImageUri
        {
            get
            {
                if (_imageUri == null)
                {
                    // Constant pack URI built once, pointing to 1S162.jpg in the Hero/Mission
                    // folder.
                    _imageUri = new Uri(@"pack://application:,,,/Wormhole.Engine.CardLibrary.SG1;component/Images/Hero/Mission/1S162.jpg");
                }
                return _imageUri;
            }
        }

        /// <summary>
        /// Forwards the owning player to the Mission base constructor.
        /// </summary>
        public SG1S162(Wormhole.Engine.Player.Player owner) : base(owner) { }
    }   
}
