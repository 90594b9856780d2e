/*
 * Shows one image that follows a SkillsCard's status: a hand picture when it is Assigned, a fist
 * when it is Stopped, and no picture otherwise. The card-taking constructor first runs the default
 * one, which builds the image child and loads both pictures from resources. It then attaches the
 * card, subscribes to its StatusChanged event so that each change redraws the image, and draws the
 * current status once.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Wormhole.Engine.CardLibrary.BaseCardTypes;

namespace Wormhole.UI.Application.Controls.Status
{
    public class CardStatus : Grid
    {

        #region Members
        protected ImageSource handSource;
        protected ImageSource fistSource;
        protected Image statusImage;


        private SkillsCard engineCard;

        /// <summary>
        /// Setting the card through this property neither subscribes to StatusChanged nor redraws;
        /// only the card constructor does both.
        /// </summary>
        public SkillsCard EngineCard
        {
            get { return engineCard; }
            set { engineCard = value; }
        }
        #endregion

        public CardStatus()
            : base()
        {
            CreateChildControls();
            LoadImages();

        }

        public CardStatus(SkillsCard card)
            : this()
        {
            EngineCard = card;
            EngineCard.StatusChanged += new SkillsCard.StatusChangedDelegate(EngineCard_StatusChanged);
            DisplayStatus();
        }

        protected virtual void CreateChildControls()
        {
            statusImage = new Image();
            this.Children.Add(statusImage);
        }

        private void EngineCard_StatusChanged(Wormhole.Engine.CardLibrary.CardStatus status)
        {
            DisplayStatus();
        }

        private void LoadImages()
        {
            // FindResource throws if a key is missing, while "as" leaves the field null if the
            // resource is not an ImageSource.
            fistSource = this.FindResource("CardStatus_Fist") as ImageSource;
            handSource = this.FindResource("CardStatus_Hand") as ImageSource;
        }

        private void DisplayStatus()
        {
            if (EngineCard != null)
            {
                switch (EngineCard.Status)
                {
                    case Wormhole.Engine.CardLibrary.CardStatus.Assigned:
                        statusImage.Source = handSource;
                            break;
                    case Wormhole.Engine.CardLibrary.CardStatus.Stopped:
                            statusImage.Source = fistSource;
                            break;
                    // Blocked and any unlisted status clear the picture.
                    case Wormhole.Engine.CardLibrary.CardStatus.Blocked:
                        default:
                            statusImage.Source = null;
                            break;
                }

            }
        }
    } //end CardStatus
}
