/*
 * Describes one character card as fixed data. Title, Subtitle, Cost, GameText and Lore return
 * literals on every call. Traits, Skills, CollectorInfo and ImageUri build their object on the
 * first get, store it in a field inherited from the Character base type, and return that same
 * instance afterwards. No call order is needed, because the first read of each lazy property does
 * its own setup. The only state is those four cached fields plus the owning player passed to the
 * base constructor.
 */
using System;

using Wormhole.Engine.CardLibrary.CardProperties;
using Wormhole.Engine.Player;
using Wormhole.Engine.CardLibrary.CardTypes;

namespace Wormhole.Engine.CardLibrary.SG1.Cards.Hero.Character
{
    // Teal'c
    public class SG1C105 : Engine.CardLibrary.CardTypes.Character
    {
        public override string Title
        {
            get
            {
                return "Teal'c";
            }
        }
        public override string Subtitle
        {
            get
            {
                return "Enemy of the Goa'uld";
            }
        }
        public override int Cost
        {
            get
            {
                return 4;
            }
        }
        public override string GameText
        {
            get
            {
                // The power +1 rule is only returned as text, and nothing in this class applies
                // it. The [O] and [P] parts state the same effect.
                return "[O]: Complications cost power +1 to play while Teal’c is assigned. [P]: Complications cost power +1 to play while Teal’c is assigned.";
            }
        }
        public override string Lore
        {
            get
            {
                return "\"The Goa'uld are not gods... It is a lie we live each day. Only when he takes a host does a Goa'uld become strong. Even then, only as strong as the Jaffa who serve him. Without us the Goa'uld are nothing.\"";
            }
        }
        public override Traits Traits 
        {
            get
            {
                // The null check makes this a one-time build: the first get adds three traits, and
                // later gets return the cached object. Any trait a caller adds to it stays on this
                // card instance.
                if (_traits == null)
                {
                    _traits = new Traits();
                    _traits.Add(Trait.F_Male);
                    _traits.Add(Trait.Rebel);
                    _traits.Add(Trait.Jaffa);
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

                    // Science is stored as 0 rather than null, so a reader that treats null
                    // differently from zero sees a real value for it.
                    _skills.Culture = 2;
                    _skills.Science = 0;
                    _skills.Combat = 3;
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
                    // Expansion 1 with Number 105 matches the digits in the class name and in the
                    // 1C105.jpg image path.
                    _collectorInfo = new CollectorInfo();
                    _collectorInfo.Expansion = 1;
                    _collectorInfo.Rarity = Rarity.Common;
                    _collectorInfo.Number = 105;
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
                    // The pack URI points at Images/Hero/Character/1C105.jpg embedded in the
                    // Wormhole.Engine.CardLibrary.SG1 assembly. It is parsed once and cached, and
                    // the file itself is only opened when something loads the URI.
                    _imageUri = new Uri("pack://application:,,,/Wormhole.Engine.CardLibrary.SG1;component/Images/Hero/Character/1C105.jpg", UriKind.Absolute);
                }
                return _imageUri;
            }
        }

        /// <summary>
        /// The owning player goes straight to the Character base. Every other value comes from the
        /// getters, so the constructor stores nothing itself.
        /// </summary>
        public SG1C105(Player.Player owner)
            : base(owner)
        {
        }
    }
}
