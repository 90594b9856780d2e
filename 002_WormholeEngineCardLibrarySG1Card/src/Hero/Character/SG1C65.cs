/*
 * Defines one hero character card as fixed data: its name, subtitle, cost 2, rule and flavour
 * text, two traits, a single Science 3 skill, collector numbering and a packaged image. Text and
 * numbers come back as constants on every read. The trait set, skill block, collector record and
 * image URI are built on first read into fields declared by the base type, then reused. The owning
 * player goes to the base constructor, and nothing else is stored here.
 */
using System;
using Wormhole.Engine.CardLibrary.CardProperties;

using Wormhole.Engine.Player;

namespace Wormhole.Engine.CardLibrary.SG1.Cards.Hero.Character
{
    public class SG1C65 : CardTypes.Character
    {
        public override string Title { get { return "Merrin"; } }
        public override string Subtitle { get { return "Orbanian Urrone"; } }
        public override int Cost { get { return 2; } }
        public override string GameText
        {
            // The end-of-mission destruction exists only as this returned string; no property in
            // this class acts on it.
            get { return "When you assign Merrin, at the end of the current mission, destroy her."; }
        }

        public override string Lore
        {
            get { return "Advanced engineer used as a gatherer of knowledge by her people. When she gains enough experience, her memories will be harversted and distributed to all her kind."; }
        }

        public override Traits Traits
        {
            get
            {
                // The Traits object is built only on the first read and the same instance is
                // returned afterwards, so changes a caller makes to it stay with this card.
                if (_traits == null)
                {
                    _traits = new Traits();
                    _traits.Add(Trait.Human);
                    _traits.Add(Trait.Scientist);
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
                    // Only Science gets a value here; the other three skills are set to null
                    // rather than to 0.
                    _skills.Culture = null;
                    _skills.Science = 3;
                    _skills.Combat = null;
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
                    // Number 65 matches the 1C65 in the class name and in the image file name
                    // below.
                    _collectorInfo.Expansion = 1;
                    _collectorInfo.Rarity = Rarity.RareUnknown;
                    _collectorInfo.Number = 65;
                }
                return _collectorInfo;
            }
        }

        public override Uri ImageUri
        {
            get
            {
                if (_imageUri == null)
                    _imageUri = new Uri("pack://application:,,,/Wormhole.Engine.CardLibrary.SG1;component/Images/Hero/Character/1C65.jpg", UriKind.Absolute);
                return _imageUri;
            }
        }

        /// <summary>
        /// The owner is passed straight to the base constructor, with no further setup.
        /// </summary>
        public SG1C65(Player.Player owner)
            : base(owner)
        {

        }
    }
}
