/*
 * Defines a one-cost common event, number 132 of expansion 1, whose text gives a team character
 * SCI +1, or +2 for an NID character, until the mission ends. Its values are either constants or
 * objects built on the first read and then reused from inherited fields. No code here chooses a
 * target or applies the bonus; the effect exists only as the GameText string.
 */
using System;
using Wormhole.Engine.Player;
using Wormhole.Engine.CardLibrary.CardTypes;
using Wormhole.Engine.CardLibrary.CardProperties;

namespace Wormhole.Engine.CardLibrary.SG1.Cards.Hero.Event
{
    public class SG1C132 : Wormhole.Engine.CardLibrary.CardTypes.Event
    {
        public override String Title
        {
            get
            {
                return "Special Training";
            }
        }

        public override Int32 Cost
        {
            get
            {
                return 1;
            }
        }

        public override String GameText
        {
            get
            {
                return "Choose a team character to get SCI +1 until the end of the current mission.  If he’s an NID character, he gets SCI +2 until the end of the current mission instead.";
            }
        }

        public override String Lore
        {
            get
            {
                return "The technicians and engineers working in the SGC are among the brightest and most resourceful in the Air Force.";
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
                    _collectorInfo.Number = 132;
                }
                return _collectorInfo;
            }
        }

        public override Wormhole.Engine.CardLibrary.CardProperties.Traits Traits
        {
            get
            {
                // The card carries both the SG1 and NID traits. The list is created on first
                // access and the stored instance is returned afterwards, so a caller's edits to it
                // persist.
                if (_traits == null)
                {
		            _traits = new Wormhole.Engine.CardLibrary.CardProperties.Traits();
                    _traits.Add(Wormhole.Engine.CardLibrary.CardProperties.Trait.SG1);
                    _traits.Add(Wormhole.Engine.CardLibrary.CardProperties.Trait.NID);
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
                    // Pack URI for 1C132.jpg under Images/Hero/Event in the SG1 library assembly.
                    _imageUri = new Uri(@"pack://application:,,,/Wormhole.Engine.CardLibrary.SG1;component/Images/Hero/Event/1C132.jpg");
                }
                return _imageUri;
            }
        }

        /// <summary>
        /// Only forwards the owning player to the Event base.
        /// </summary>
        public SG1C132(Wormhole.Engine.Player.Player owner) : base(owner) { }
    }   
}
