/*
 * Defines a hero mission card with skill type Engineering, difficulty 4, glyph Alpha and
 * experience 2. It carries a success clause as text. Numeric stats are constants. The collector
 * record and pack image URI are built on first read into base-type fields, and the owner goes to
 * the base constructor.
 */
using System;
using Wormhole.Engine.CardLibrary.CardProperties;

using Wormhole.Engine.Player;

namespace Wormhole.Engine.CardLibrary.SG1.Cards.Hero.Mission
{
    public class SG1S199 : CardTypes.Mission
    {
        public override string Title { get { return "Supply Raid"; } }
        public override string Subtitle { get { return "Nirrti's Supply Depot"; } }

        public override string GameText
        {
            // The "Success:" prefix ties the effect to completing the mission; for example, an
            // opponent with 5 power would drop to 3. This property only returns the wording.
            get { return "Success: Your opponent loses 2 power."; }
        }

        public override string Lore
        {
            get { return "Aid a group of rebel Jaffa in intercepting a supply shipment bound for Nirrti's forces."; }
        }

        public override Skill Type { get { return Skill.Engineering; } }
        /// <summary>
        /// Difficulty 4 with experience 2 lies between the other missions shown.
        /// </summary>
        public override int Difficulty { get { return 4; } }
        public override Glyph Glyph { get { return Glyph.Alpha; } }
        public override int Experience { get { return 2; } }

        public override CollectorInfo CollectorInfo
        {
            get
            {
                if (_collectorInfo == null)
                {
                    _collectorInfo = new CollectorInfo();
                    _collectorInfo.Expansion = 1;
                    _collectorInfo.Rarity = Rarity.Common;
                    // Number 199 agrees with the 1S199 image name.
                    _collectorInfo.Number = 199;
                }
                return _collectorInfo;
            }
        }

        public override Uri ImageUri
        {
            get
            {
                if (_imageUri == null)
                    _imageUri = new Uri("pack://application:,,,/Wormhole.Engine.CardLibrary.SG1;component/Images/Hero/Mission/1S199.jpg", UriKind.Absolute);
                return _imageUri;
            }
        }

        public SG1S199(Player.Player owner)
            : base(owner)
        {

        }
    }
}
