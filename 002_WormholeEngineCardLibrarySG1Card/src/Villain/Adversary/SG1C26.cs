/*
 * Defines an adversary card with constant properties. It also overrides ReviveCost, a property the
 * hero cards here do not have. Traits, Skills, CollectorInfo and ImageUri are built on first get
 * and cached in base-type fields, so each instance allocates them at most once. Construction only
 * needs the owning player.
 */
using System;

using Wormhole.Engine.CardLibrary.CardProperties;
using Wormhole.Engine.Player;
using Wormhole.Engine.CardLibrary.CardTypes;

namespace Wormhole.Engine.CardLibrary.SG1.Cards.Villain.Adversary
{
    public class SG1C26 : Engine.CardLibrary.CardTypes.Adversary
    {
        public override string Title
        {
            get
            {
                return "Yu";
            }
        }
        public override string Subtitle
        {
            get
            {
                return "The Great";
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
                // The per-mission bonus is described, not computed. With two successful missions
                // the text reads as difficulty +2, but no getter here counts missions, and Skills
                // stays fixed.
                return "Yu gets difficulty +1 for each successful mission this turn.";
            }
        }
        public override string Lore
        {
            get
            {
                return "An advocate of status quo amont the System Lords, Yu's interest lie in distant areas of the galaxy. His conflicts with the Tau'ri have been limeted -- typically when they've forced the issue.";
            }
        }
        public override Traits Traits
        {
            get
            {
                if (_traits == null)
                {
                    _traits = new Traits();
                    // Goauld and System_Lord are added once. The cached list is then returned as
                    // is on every later read.
                    _traits.Add(Trait.Goauld);
                    _traits.Add(Trait.System_Lord);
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

                    _skills.Culture = 2;
                    // Science and Ingenuity are assigned null rather than 0, so these Skills
                    // members must be nullable. Readers have to tell a missing value apart from a
                    // zero.
                    _skills.Science = null;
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
                    _collectorInfo.Number = 26;
                }

                return _collectorInfo;
            }
        }
        public override int ReviveCost
        {
            get
            {
                // ReviveCost is a separate constant from Cost: 3 here against 2 to play. Neither
                // changes during play as far as this class goes.
                return 3;
            }
        }
        public override Uri ImageUri
        {
            get
            {
                if (_imageUri == null)
                {
                    // Resource path under Images/Villain/Adversary, following the namespace
                    // layout.
                    _imageUri = new Uri("pack://application:,,,/Wormhole.Engine.CardLibrary.SG1;component/Images/Villain/Adversary/1C26.jpg", UriKind.Absolute);
                }
                return _imageUri;
            }
        }

        /// <summary>
        /// The owner is handed to the Adversary base.
        /// </summary>
        public SG1C26(Player.Player owner)
            : base(owner)
        {
        }
    }
}
