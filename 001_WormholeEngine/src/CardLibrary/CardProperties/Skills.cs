namespace Wormhole.Engine.CardLibrary.CardProperties
{
    /// <summary>
    /// Skill values; null means the card has no value in that skill, which differs from 0.
    /// </summary>
    public class Skills
    {
        public int? Culture { get; set; }
        public int? Science { get; set; }
        public int? Combat { get; set; }
        public int? Ingenuity { get; set; }

        /// <summary>
        /// Null for a skill that no card carries.
        /// </summary>
        public int? this[Skill skill]
        {
            get
            {
                switch (skill)
                {
                    case Skill.Culture:
                        return Culture;
                    case Skill.Science:
                        return Science;
                    case Skill.Combat:
                        return Combat;
                    case Skill.Ingenuity:
                        return Ingenuity;
                    default:
                        return null;
                }
            }
        }
    }
}
