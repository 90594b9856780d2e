/*
 * Defines a mission card as fixed values. Skill type, difficulty, glyph and experience are literal
 * getters. The collector data and the image URI are allocated once, on first access, and the
 * cached object is reused afterwards.
 */
using System;

using Wormhole.Engine.CardLibrary.CardProperties;
using Wormhole.Engine.Player;
using Wormhole.Engine.CardLibrary.CardTypes;

namespace Wormhole.Engine.CardLibrary.SG1.Cards.Hero.Mission
{
    public class SG1S200 : Engine.CardLibrary.CardTypes.Mission
    {
        public override string Title
        {
            get
            {
                return "Survey Goa'uld Pleasure Palace";
            }
        }
        public override string Subtitle
        {
            get
            {
                return "P4X-347";
            }
        }
        /// <summary>
        /// The difficulty increase for complications lives only in this text, and nothing here
        /// counts complications.
        /// </summary>
        public override string GameText { get { return "This mission gets difficulty +1 while there is at least one complication."; } }
        public override string Lore { get { return "Search this abandoned temple for advanced technology. Counteract the narcotic effects of a Goa'uld device left here."; } }
        /// <summary>
        /// Science type with Difficulty 4. The getter returns 4 whether there are zero
        /// complications or several.
        /// </summary>
        public override Skill Type { get { return Skill.Science; } }
        public override int Difficulty { get { return 4; } }
        public override Glyph Glyph { get { return Glyph.Z; } }
        public override int Experience { get { return 3; } }
        public override CollectorInfo CollectorInfo
        {
            get
            {
                if (_collectorInfo == null)
                {
                    _collectorInfo = new CollectorInfo();
                    _collectorInfo.Expansion = 1;
                    _collectorInfo.Rarity = Rarity.Requisition;
                    // Requisition rarity with number 200 matches the class name SG1S200 and the
                    // 1S200.jpg path.
                    _collectorInfo.Number = 200;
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
                    // The absolute pack URI is created once, when _imageUri is still null, and
                    // returned from the cache after that.
                    _imageUri = new Uri("pack://application:,,,/Wormhole.Engine.CardLibrary.SG1;component/Images/Hero/Mission/1S200.jpg", UriKind.Absolute);
                }
                return _imageUri; 
            }
        }

        /// <summary>
        /// The owner goes to the Mission base unchanged.
        /// </summary>
        public SG1S200(Player.Player owner)
            : base(owner)
        {
        }
    }
}
