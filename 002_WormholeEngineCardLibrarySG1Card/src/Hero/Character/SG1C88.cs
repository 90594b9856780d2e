/*
 * Defines one hero character card, a cost 2 character with three traits and values in all four
 * skills. All stats are fixed. Traits, skills, collector record and image URI are filled on the
 * first read into fields inherited from the base type, and that same object is returned on each
 * later read. The turn-based skill bonus in GameText exists only as display text here.
 */
using System;
using Wormhole.Engine.CardLibrary.CardProperties;

using Wormhole.Engine.Player;
using Wormhole.Engine.CardLibrary.SG1.Cards.Hero.Mission;

namespace Wormhole.Engine.CardLibrary.SG1.Cards.Hero.Character
{
    public class SG1C88 : CardTypes.Character
    {
        public override string Title { get { return "Cameron Mitchell"; } }
        public override string Subtitle { get { return "Eager Adventurer"; } }
        public override int Cost { get { return 2; } }
        /// <summary>
        /// The bracketed marker at the start is part of the literal text and is not parsed by this
        /// property.
        /// </summary>
        public override string GameText { get { return "[O]: Cameron Mitchell gets skills +1 while assigned to the first mission played this turn."; } }
        public override string Lore { get { return "\"See, that's what I'm talking about.\""; } }

        public override Traits Traits
        {
            get
            {
                if (_traits == null)
                {
                    _traits = new Traits();
                    _traits.Add(Trait.Human);
                    _traits.Add(Trait.Military);
                    // Three traits are added, one more than the other character cards shown here,
                    // all in a single first-read block.
                    _traits.Add(Trait.Vala);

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
                    _skills.Culture = 1;
                    // Science is 0 here, where the other character cards use null for an absent
                    // skill; with the text's +1, Combat 3 would read 4 while he is assigned to
                    // that mission.
                    _skills.Science = 0;
                    _skills.Combat = 3;
                    _skills.Ingenuity = 3;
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
                    // Number 88 agrees with the 1C88 image file.
                    _collectorInfo.Number = 88;
                }
                return _collectorInfo;
            }
        }

        public override Uri ImageUri
        {
            get
            {
                if (_imageUri == null)
                    _imageUri = new Uri("pack://application:,,,/Wormhole.Engine.CardLibrary.SG1;component/Images/Hero/Character/1C88.jpg", UriKind.Absolute);
                return _imageUri;
            }
        }

        public SG1C88(Player.Player owner)
            : base(owner)
        {

        }
    }
}
