/*
 * Represents a gear card whose properties are all constant. Plain values come back as literals.
 * The three object-valued properties build their object once when the backing field is null, then
 * return the cached instance. The only construction input is the owner, which is forwarded to the
 * Gear base.
 */
using System;

using Wormhole.Engine.CardLibrary.CardProperties;
using Wormhole.Engine.Player;
using Wormhole.Engine.CardLibrary.CardTypes;

namespace Wormhole.Engine.CardLibrary.SG1.Cards.Hero.Gear
{
    public class SG1C142 : Engine.CardLibrary.CardTypes.Gear
    {
        public override string Title
        {
            get
            {
                return "Dialing Computer";
            }
        }
        public override int Cost
        {
            get
            {
                return 2;
            }
        }
        public override string GameText
        {
            get
            {
                // The debrief-phase choice is text only, and nothing here touches a mission pile
                // or reorders missions.
                return "At the start of your debrief phase, you may place any of your failed missions on top of your mission pile in any order.";
            }
        }
        public override string Lore
        {
            get
            {
                return "\"It took us 15 years and three supercomputers to MacGyver a way to power the gate.\" -- Samantha Carter";
            }
        }
        public override CollectorInfo CollectorInfo
        {
            get
            {
                if (_collectorInfo == null)
                {
                    _collectorInfo = new CollectorInfo();
                    _collectorInfo.Expansion = 1;
                    _collectorInfo.Rarity = Rarity.Common;
                    // Number 142 lines up with the class name and with 1C142.jpg, keeping the
                    // code, collector data and image in step.
                    _collectorInfo.Number = 142;
                }

                return _collectorInfo;
            }
        }
        public override Traits Traits
        {
            get
            {
                if (_traits == null)
                {
                    _traits = new Traits();
                    // Device and Tauri are added together on the first read. The cached list then
                    // holds exactly these two unless a caller changes it.
                    _traits.Add(Trait.Device);
                    _traits.Add(Trait.Tauri);
                }

                return _traits;
            }
        }
        public override Uri ImageUri
        {
            get
            {
                if (_imageUri == null)
                {
                    // Absolute pack URI into the library assembly's embedded Images/Hero/Gear
                    // folder. It is constructed only while _imageUri is still null.
                    _imageUri = new Uri("pack://application:,,,/Wormhole.Engine.CardLibrary.SG1;component/Images/Hero/Gear/1C142.jpg", UriKind.Absolute);
                }
                return _imageUri;
            }
        }

        /// <summary>
        /// The owner is forwarded to the Gear base, and no other setup happens here.
        /// </summary>
        public SG1C142(Player.Player owner)
            : base(owner)
        {
        }
    }
}
