/*
 * Defines an uncommon mission card, number 160 of expansion 1, with an Ingenuity type, difficulty
 * 4 and 2 experience. Unlike the characters and events, the missions here override Type,
 * Difficulty, Glyph and Experience instead of Cost, and this one sets no Traits or Skills. Only
 * the collector details and the image address are built lazily and stored; the other values shown
 * are constants.
 */
using System;
using System.Linq;
using Wormhole.Engine.Player;
using Wormhole.Engine.CardLibrary.CardTypes;
using Wormhole.Engine.CardLibrary.CardProperties;

namespace Wormhole.Engine.CardLibrary.SG1.Cards.Hero.Mission
{
    public class SG1S160 : Wormhole.Engine.CardLibrary.CardTypes.Mission
    {
        public override String Title
        {
            get
            {
                return "Attend Triad";
            }
        }

        public override String Subtitle
        {
            get
            {
                return "Tollana";
            }
        }

        public override String GameText
        {
            get
            {
                return "Success: You may take a character card from your discard pile into hand.";
            }
        }

        public override String Lore
        {
            get
            {
                return "Present the legal argument for an unwilling host to be freed from control by his Goa'uld symbiote.";
            }
        }

        public override Skill Type
        {
            get
            {
                return Skill.Ingenuity;
            }
        }

        public override Int32 Difficulty
        {
            get
            {
                return 4;

            }
        }

        public override Glyph Glyph
        {
            get
            {
                // Each mission shown returns a different Glyph member: PCX987 here, and Bravira,
                // Dakara and Chulak in the others.
                return Glyph.PCX987;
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
                // Built on the first read and kept in the inherited field, so reads give one
                // CollectorInfo object per card instance.
                if (_collectorInfo == null)
                {
                    _collectorInfo = new CollectorInfo();
                    _collectorInfo.Expansion = 1;
                    _collectorInfo.Rarity = Rarity.Uncommon;
                    _collectorInfo.Number = 160;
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
                    // Image 1S160.jpg under Images/Hero/Mission in the SG1 library assembly.
                    _imageUri = new Uri(@"pack://application:,,,/Wormhole.Engine.CardLibrary.SG1;component/Images/Hero/Mission/1S160.jpg");
                }
                return _imageUri;
            }
        }

        public SG1S160(Wormhole.Engine.Player.Player owner) : base(owner) { }
    }   
}
