using Wormhole.Engine.Glyphs;

namespace Wormhole.Engine.CardLibrary.CardTypes
{
    /// <summary>
    /// Hero character; it keeps the glyphs of the missions it helped to win.
    /// </summary>
    public abstract class Character : Wormhole.Engine.CardLibrary.BaseCardTypes.SkillsCard
    {
        private EarnedGlyphs _earnedGlyphs = new EarnedGlyphs();

        public EarnedGlyphs EarnedGlyphs
        {
            get { return _earnedGlyphs; }
        }

        public Character(Player.Player owner)
            : base(owner)
        {
        }

        public bool CanAssign()
        {
            return InputStatus == BaseCardTypes.InputStatus.AllowAssign && Status == CardStatus.Unassigned;
        }
    }
}
