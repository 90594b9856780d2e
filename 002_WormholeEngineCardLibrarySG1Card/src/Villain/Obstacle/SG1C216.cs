/*
 * Defines the Brainwashing obstacle, a three-cost common card, number 216 of expansion 1. It has
 * the Gateway and Jaffa traits and Science and Combat values of 2. Constant getters supply its
 * title, cost, text and lore. The traits, skills, collector details and image URI are created on
 * the first read and stored in inherited fields. The choose, block and destroy-on-failure effect
 * appears only as GameText and is not carried out here.
 */
using System;
using Wormhole.Engine.Player;
using Wormhole.Engine.CardLibrary.CardTypes;
using Wormhole.Engine.CardLibrary.CardProperties;

namespace Wormhole.Engine.CardLibrary.SG1.Cards.Villain.Obstacle
{
    public class SG1C216 : Wormhole.Engine.CardLibrary.CardTypes.Obstacle
    {
        public override String Title
        {
            get
            {
                return "Brainwashing";
            }
        }

        public override Int32 Cost
        {
            get
            {
                return 3;
            }
        }

        public override String GameText
        {
            get
            {
                // The double spaces between sentences are part of the string and reach any display
                // of this text unchanged.
                return "When you play this obstacle, choose a support character.  He is blocked. Failure: Destroy the chosen character.";
            }
        }

        public override String Lore
        {
            get
            {
                return "Though SG-1 thwarted Aphophis' attempt to subvrt Rya'c using mind control techniques, it was still an ordeal for the boy's father, Teal'c.";
            }
        }

        public override Wormhole.Engine.CardLibrary.CardProperties.Traits Traits
        {
            get
            {
                if (_traits == null)
                {
		            _traits = new Wormhole.Engine.CardLibrary.CardProperties.Traits();
                    _traits.Add(Wormhole.Engine.CardLibrary.CardProperties.Trait.Gateway);
                    _traits.Add(Wormhole.Engine.CardLibrary.CardProperties.Trait.Jaffa);
                }
                return _traits;
            }
        }

        public override Wormhole.Engine.CardLibrary.CardProperties.Skills Skills
        {
            get
            {
                if (_skills == null)
                {
                    _skills = new Wormhole.Engine.CardLibrary.CardProperties.Skills();
                    // Only Science and Combat get values. Culture and Ingenuity stay null, which
                    // the nullable skill properties keep distinct from a 0.
                    _skills.Culture = null;
                    _skills.Science = 2;
                    _skills.Combat = 2;
                    _skills.Ingenuity = null;
                }
                return _skills;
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
                    _collectorInfo.Number = 216;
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
                    // Pack URI for 1C216.jpg in Images/Villain/Obstacle, built on the first read.
                    _imageUri = new Uri(@"pack://application:,,,/Wormhole.Engine.CardLibrary.SG1;component/Images/Villain/Obstacle/1C216.jpg");
                }
                return _imageUri;
            }
        }

        /// <summary>
        /// Forwards the owner to the Obstacle base.
        /// </summary>
        public SG1C216(Wormhole.Engine.Player.Player owner) : base(owner) { }
    }   
}
