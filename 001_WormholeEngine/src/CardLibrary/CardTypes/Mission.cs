/*
 * Defines an abstract mission card that carries a skill type, glyph, difficulty and experience,
 * and reports the Mission trait among its traits.
 */
using System;
using Wormhole.Engine.CardLibrary.CardProperties;

namespace Wormhole.Engine.CardLibrary.CardTypes
{
    public abstract class Mission : Wormhole.Engine.CardLibrary.BaseCardTypes.Card
    {
        private Traits _traits;
        public override Traits Traits
        {
            get 
            { 
                // Built on first read and cached, so every later read returns the same Traits
                // object and changes made to it persist.
                if (_traits == null)
                {
                    _traits = new Traits();
                    _traits.Add(Wormhole.Engine.CardLibrary.CardProperties.Trait.Mission);   
                }
                return _traits; 
            }
        }

        public abstract Skill Type { get; }
        public abstract Glyph Glyph{ get; }
        public abstract int Difficulty { get; }
        public abstract int Experience { get; }

        public Mission(Player.Player owner) : base(owner)
        {
  
        }


    }
}
