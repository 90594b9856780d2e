/*
 * Defines one hero character card, a cost 2 Human Scientist whose only skill is Culture 1. Its
 * discard ability and end-of-mission destruction are carried as text in GameText, and nothing in
 * this class acts on them. Title, subtitle, cost and text are constants. Traits, skills, collector
 * record and image URI are created lazily in base-type fields on first read and returned unchanged
 * after that. The constructor only forwards the owning player to the base.
 */
using System;
using Wormhole.Engine.CardLibrary.CardProperties;

using Wormhole.Engine.Player;
using Wormhole.Engine.CardLibrary.CardTypes;

namespace Wormhole.Engine.CardLibrary.SG1.Cards.Hero.Character
{
    public class SG1C66 : CardTypes.Character
    {
        public override string Title { get { return "Nicholas Ballard"; } }
        public override string Subtitle { get { return "Outcast Scholar"; } }
        public override int Cost { get { return 2; } }

        public override string GameText
        {
            // The once-per-turn limit and the destruction are part of the returned wording; this
            // getter performs no check or count.
            get { return "Discard a card – Nicholas Ballard gets CUL +2 until the end of the current mission.  At the end of the current mission, destroy him.  You can do this only once each turn."; }
        }
        public override string Lore
        {
            get { return "Noted archaeologist who, like his grandson Daniel Jackson, lost credibility in academic circles for his strange theories regarding extraterrestrials and Earth history."; }
        }

        public override Traits Traits
        {
            get
            {
                // The list is created on first access only, so the two Add calls run once per card
                // instance, not on every read.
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
                    // Culture 1 is the printed base; with the text's CUL +2 it would read 3 until
                    // the end of that mission, while this stored value stays 1.
                    _skills.Culture = 1;
                    _skills.Science = null;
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
                    _collectorInfo.Expansion = 1;
                    _collectorInfo.Rarity = Rarity.RareUnknown;
                    // Collector number 66 in expansion 1 matches the 1C66 image file name.
                    _collectorInfo.Number = 66;
                }
                return _collectorInfo;
            }
        }

        public override Uri ImageUri
        {
            get
            {
                if (_imageUri == null)
                    _imageUri = new Uri("pack://application:,,,/Wormhole.Engine.CardLibrary.SG1;component/Images/Hero/Character/1C66.jpg", UriKind.Absolute);
                return _imageUri;
            }
        }

        public SG1C66(Player.Player owner)
            : base(owner)
        {
        }
    }
}
