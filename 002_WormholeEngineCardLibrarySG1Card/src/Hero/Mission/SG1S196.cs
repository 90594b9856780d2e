/*
 * Defines a hero mission card with skill type Diplomacy, difficulty 5, glyph Delta and experience
 * 3. Its text triggers when the mission is played rather than when it succeeds. Numeric stats are
 * constants. The collector record and pack image URI are filled lazily into inherited fields and
 * returned from them afterwards.
 */
using System;
using Wormhole.Engine.CardLibrary.CardProperties;

using Wormhole.Engine.Player;

namespace Wormhole.Engine.CardLibrary.SG1.Cards.Hero.Mission
{
    public class SG1S196 : CardTypes.Mission
    {
        public override string Title { get { return "Seek and Capture"; } }
        public override string Subtitle { get { return "Nox Homeworld"; } }

        public override string GameText
        {
            // This is an on-play trigger, unlike the success clause in the Supply Raid card.
            get { return "When you play this mission, your opponent stops an adversary."; }
        }

        public override string Lore
        {
            get { return "Pursue a native life form capable of invisibility. Make contact with the seemingly primitive, peaceful people who live here."; }
        }

        public override Skill Type { get { return Skill.Diplomacy; } }
        /// <summary>
        /// Same difficulty as Establish Communication, but experience 3 instead of 4.
        /// </summary>
        public override int Difficulty { get { return 5; } }
        public override Glyph Glyph { get { return Glyph.Delta; } }
        public override int Experience { get { return 3; } }

        public override CollectorInfo CollectorInfo
        {
            get
            {
                if (_collectorInfo == null)
                {
                    _collectorInfo = new CollectorInfo();
                    _collectorInfo.Expansion = 1;
                    _collectorInfo.Rarity = Rarity.Common;
                    // Number 196 corresponds to the 1S196 image file.
                    _collectorInfo.Number = 196;
                }
                return _collectorInfo;
            }
        }

        public override Uri ImageUri
        {
            get
            {
                if (_imageUri == null)
                    _imageUri = new Uri("pack://application:,,,/Wormhole.Engine.CardLibrary.SG1;component/Images/Hero/Mission/1S196.jpg", UriKind.Absolute);
                return _imageUri;
            }
        }

        public SG1S196(Player.Player owner)
            : base(owner)
        {
        }
    }
}
