/*
 * Represents an obstacle card as constant data. Literal getters give the title, cost and texts.
 * Traits, Skills, CollectorInfo and ImageUri follow the same null-check-then-cache pattern, so
 * each is built on first read and the stored instance is returned after that.
 */
using System;

using Wormhole.Engine.CardLibrary.CardProperties;
using Wormhole.Engine.Player;
using Wormhole.Engine.CardLibrary.CardTypes;

namespace Wormhole.Engine.CardLibrary.SG1.Cards.Villain.Obstacle
{
    public class SG1C278 : Engine.CardLibrary.CardTypes.Obstacle
    {
        public override string Title
        {
            get
            {
                return "Tight Rein";
            }
        }
        public override int Cost
        {
            get
            {
                // Cost 4 makes this the most expensive of the obstacles defined here.
                return 4;
            }
        }
        public override string GameText
        {
            get
            {
                // The rule for stopping another character when assigning is text only, and nothing
                // here intercepts assignment.
                return "To assign a character, your opponent stops another character.";
            }
        }
        public override string Lore
        {
            get
            {
                return "The Tagrean military was very suspicious of the strange visitors from the ship called Prometheus. Despite the diplomatic openness of Tagrea's political leater, the people of Earth were kept under close scrutiny.";
            }
        }
        public override Traits Traits
        {
            get
            {
                if (_traits == null)
                {
                    _traits = new Traits();
                    // Stargate is the only trait, added once.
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

                    // Culture 1, Combat 2 and Ingenuity 2 are set, and Science is null. Null is a
                    // distinct value from 0, so callers must handle it explicitly.
                    _skills.Culture = 1;
                    _skills.Science = null;
                    _skills.Combat = 2;
                    _skills.Ingenuity = 2;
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
                    // Number 278 keeps the collector data in step with the class name and
                    // 1C278.jpg.
                    _collectorInfo.Number = 278;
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
                    // The image path sits under Images/Villain/Obstacle. The Uri is created once
                    // and cached in _imageUri.
                    _imageUri = new Uri("pack://application:,,,/Wormhole.Engine.CardLibrary.SG1;component/Images/Villain/Obstacle/1C278.jpg", UriKind.Absolute);
                }
                return _imageUri;
            }
        }

        /// <summary>
        /// The owner goes to the Obstacle base unchanged.
        /// </summary>
        public SG1C278(Player.Player owner)
            : base(owner)
        {
        }
    }
}
