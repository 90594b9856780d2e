/*
 * Defines an uncommon Culture mission card, number 194 of expansion 1, with difficulty 5, 3
 * experience and the Chulak glyph. Title, subtitle, text, type and numbers are fixed constants,
 * while the collector details and image URI are built on the first read and stored in inherited
 * fields. This class does not carry out the deck search, reveal and shuffle described in GameText.
 */
using System;
using Wormhole.Engine.Player;
using Wormhole.Engine.CardLibrary.CardTypes;
using Wormhole.Engine.CardLibrary.CardProperties;

namespace Wormhole.Engine.CardLibrary.SG1.Cards.Hero.Mission
{
    public class SG1S194 : Wormhole.Engine.CardLibrary.CardTypes.Mission
    {
        public override String Title
        {
            get
            {
                return "Salvage Technology";
            }
        }

        public override String Subtitle
        {
            get
            {
                return "Ma'chello's Laboratory";
            }
        }

        public override String GameText
        {
            get
            {
                return "Success: You may search your deck for a gear card.  If you do, reveal it, take it into hand, and shuffle your deck.";
            }
        }

        public override String Lore
        {
            get
            {
                return "Collect devices invented by a brilliant scientist who spend his lifetime fighting the Goa'uld.";
            }
        }

        public override Skill Type
        {
            get
            {
                // Culture is the only Type among the missions shown other than Science and
                // Ingenuity.
                return Skill.Culture;
            }
        }

        public override Int32 Difficulty
        {
            get
            {
                return 5;

            }
        }

        public override Glyph Glyph
        {
            get
            {
                return Glyph.Chulak;
            }
        }

        public override Int32 Experience
        {
            get
            {
                return 3;
            }
        }

        public override CollectorInfo CollectorInfo
        {
            get
            {
                // Creates the CollectorInfo once and reuses it, holding expansion 1, uncommon
                // rarity and number 194.
                if (_collectorInfo == null)
                {
                    _collectorInfo = new CollectorInfo();
                    _collectorInfo.Expansion = 1;
                    _collectorInfo.Rarity = Rarity.Uncommon;
                    _collectorInfo.Number = 194;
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
                    // Constructing the Uri only parses the string; it does not check that
                    // 1S194.jpg exists in the SG1 assembly.
                    _imageUri = new Uri(@"pack://application:,,,/Wormhole.Engine.CardLibrary.SG1;component/Images/Hero/Mission/1S194.jpg");
                }
                return _imageUri;
            }
        }

        /// <summary>
        /// Passes the owning player to the Mission base.
        /// </summary>
        public SG1S194(Wormhole.Engine.Player.Player owner) : base(owner) { }
    }   
}
