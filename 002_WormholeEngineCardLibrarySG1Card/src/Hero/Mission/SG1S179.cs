/*
 * Describes a mission card through constant overrides: text, skill Type, Difficulty, Glyph and
 * Experience are returned directly. CollectorInfo and ImageUri are built on first read and cached
 * in inherited fields. There is no Cost or Traits override here.
 */
using System;

using Wormhole.Engine.CardLibrary.CardProperties;
using Wormhole.Engine.Player;
using Wormhole.Engine.CardLibrary.CardTypes;

namespace Wormhole.Engine.CardLibrary.SG1.Cards.Hero.Mission
{
    public class SG1S179 : Engine.CardLibrary.CardTypes.Mission
    {
        public override string Title
        {
            get
            {
                return "Infiltrate Summit";
            }
        }
        public override string Subtitle
        {
            get
            {
                return "Goa'uld Space Station";
            }
        }
        /// <summary>
        /// The +1 while an adversary is assigned is only text, and no getter in this class reads
        /// assignments.
        /// </summary>
        public override string GameText { get { return "This mission gets difficulty +1 while an adversary is assigned."; } }
        public override string Lore { get { return "Spy on this meeting of the System Lords by posing as a Goa'uld personal attendant."; } }
        /// <summary>
        /// Culture is the mission's skill type and 4 its base difficulty. Difficulty returns 4
        /// whoever is assigned, so the +1 in GameText never shows in this value.
        /// </summary>
        public override Skill Type { get { return Skill.Culture; } }
        public override int Difficulty { get { return 4; } }
        public override Glyph Glyph { get { return Glyph.P; } }
        public override int Experience { get { return 3; } }
        public override CollectorInfo CollectorInfo
        {
            get
            {
                if (_collectorInfo == null)
                {
                    _collectorInfo = new CollectorInfo();
                    _collectorInfo.Expansion = 1;
                    // Missions here use Rarity.Requisition, where the character, gear and obstacle
                    // cards use Common.
                    _collectorInfo.Rarity = Rarity.Requisition;
                    _collectorInfo.Number = 179;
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
                    // The image is embedded under Images/Hero/Mission and named 1S179.jpg, with S
                    // matching the S in the class name.
                    _imageUri = new Uri("pack://application:,,,/Wormhole.Engine.CardLibrary.SG1;component/Images/Hero/Mission/1S179.jpg", UriKind.Absolute);
                }
                return _imageUri; 
            }
        }

        /// <summary>
        /// The owner is passed to the Mission base, and nothing else is stored.
        /// </summary>
        public SG1S179(Player.Player owner)
            : base(owner)
        {
        }
    }
}
