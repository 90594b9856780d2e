/*
 * Holds the constant data of a mission card. Literal getters supply the title, subtitle, rule
 * text, lore, skill type, difficulty, glyph and experience. CollectorInfo and ImageUri are lazily
 * created into inherited fields and returned from there on later reads.
 */
using System;

using Wormhole.Engine.CardLibrary.CardProperties;
using Wormhole.Engine.Player;
using Wormhole.Engine.CardLibrary.CardTypes;

namespace Wormhole.Engine.CardLibrary.SG1.Cards.Hero.Mission
{
    public class SG1S201 : Engine.CardLibrary.CardTypes.Mission
    {
        public override string Title
        {
            get
            {
                return "Time Loop";
            }
        }
        public override string Subtitle
        {
            get
            {
                return "P4X-639";
            }
        }
        /// <summary>
        /// The failure effect is text only, and this class does not stop further missions from
        /// being played.
        /// </summary>
        public override string GameText { get { return "Failure: You can’t play any more missions this turn."; } }
        public override string Lore { get { return "Stop an archaeologist whose reseach has trapped several planets within a 10-hour repeating loop of time."; } }
        public override Skill Type { get { return Skill.Culture; } }
        /// <summary>
        /// Difficulty 3 and Experience 2 are one lower each than the other missions in this
        /// library, which return 4 and 3.
        /// </summary>
        public override int Difficulty { get { return 3; } }
        public override Glyph Glyph { get { return Glyph.U; } }
        public override int Experience { get { return 2; } }
        public override CollectorInfo CollectorInfo
        {
            get
            {
                if (_collectorInfo == null)
                {
                    _collectorInfo = new CollectorInfo();
                    _collectorInfo.Expansion = 1;
                    _collectorInfo.Rarity = Rarity.Requisition;
                    // Number 201 links this collector data to the class name and the 1S201.jpg
                    // image.
                    _collectorInfo.Number = 201;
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
                    // The pack URI is parsed on first read only. Later reads return the same Uri
                    // object.
                    _imageUri = new Uri("pack://application:,,,/Wormhole.Engine.CardLibrary.SG1;component/Images/Hero/Mission/1S201.jpg", UriKind.Absolute);
                }
                return _imageUri; 
            }
        }

        /// <summary>
        /// The owner is forwarded to the Mission base.
        /// </summary>
        public SG1S201(Player.Player owner)
            : base(owner)
        {
        }
    }
}
