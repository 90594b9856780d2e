/*
 * Defines an obstacle card by overriding base properties with constants. Title, Cost, GameText and
 * Lore are literals. The Traits, Skills, CollectorInfo and ImageUri objects are allocated lazily
 * on first access, and the cached instance is returned thereafter.
 */
using System;

using Wormhole.Engine.CardLibrary.CardProperties;
using Wormhole.Engine.Player;
using Wormhole.Engine.CardLibrary.CardTypes;

namespace Wormhole.Engine.CardLibrary.SG1.Cards.Villain.Obstacle
{
    public class SG1C276 : Engine.CardLibrary.CardTypes.Obstacle
    {
        public override string Title
        {
            get
            {
                return "Team Compromised";
            }
        }
        public override int Cost
        {
            get
            {
                // Cost 1 is the lowest among the obstacles in this library, whose other costs are
                // 2, 3 and 4.
                return 1;
            }
        }
        public override string GameText
        {
            get
            {
                // The opponent's choice and the blocking are text only, and this class makes no
                // choice itself.
                return "When you play this obstacle, your opponent chooses a ready team character. He is blocked.";
            }
        }
        public override string Lore
        {
            get
            {
                return "\"Sir, there is nothing wrong with us!\" \"We'll leave that up to Doctor Fraiser... Sergeant, escort them to the infirmary.\" -- Samantha Carter and George Hammond";
            }
        }
        public override Traits Traits
        {
            get
            {
                if (_traits == null)
                {
                    _traits = new Traits();
                    // A single Stargate trait is added the first time Traits is read.
                    _traits.Add(Trait.Stargate);
                }

                return _traits;
            }
        }
        public override Skills Skills
        {
            get
            {
                if (_skills == null)
                {
                    _skills = new Skills();

                    // Culture and Combat are null while Science and Ingenuity are 1. A reader
                    // summing skills must skip null rather than treat it as 0.
                    _skills.Culture = null;
                    _skills.Science = 1;
                    _skills.Combat = null;
                    _skills.Ingenuity = 1;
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
                    // Number 276 matches the class name and the 1C276.jpg image path.
                    _collectorInfo.Number = 276;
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
                    // The pack URI resolves inside the Wormhole.Engine.CardLibrary.SG1 assembly.
                    // It is parsed once and cached.
                    _imageUri = new Uri("pack://application:,,,/Wormhole.Engine.CardLibrary.SG1;component/Images/Villain/Obstacle/1C276.jpg", UriKind.Absolute);
                }
                return _imageUri;
            }
        }

        /// <summary>
        /// The owner is passed to the Obstacle base.
        /// </summary>
        public SG1C276(Player.Player owner)
            : base(owner)
        {
        }
    }
}
