/*
 * Turns engine prompts into Request objects and hands them out through the GetInput event, so a
 * front end answers later by invoking the request's callback. Each prompt stores the caller's
 * callback in the shared Callback property; yes/no prompts send the answer first to an internal
 * handler, which acts on it and then forwards it to that stored callback. Because a single
 * property holds the callback, starting a new prompt before the previous one is answered replaces
 * the earlier callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Wormhole.Engine.Input
{
    public class UserInput
    {
        public delegate void GetInputDelegate(Request request);
        public event GetInputDelegate GetInput;

        public Wormhole.Engine.Player.Player Player { get; set; }

        protected Request.CallbackDelegate Callback { get; set; }

        public UserInput(Wormhole.Engine.Player.Player player)
        {
            Player = player;
        }

        private void OnGetInput(Request request)
        {
            if (GetInput != null)
                GetInput(request);
        }

        /// <summary>
        /// Sets the caller's callback aside and gives the request the internal handler, so the
        /// answer reaches requestCallback first and that handler decides what to forward.
        /// </summary>
        protected void AskYesNo(string message, Request.CallbackDelegate callback, Request.CallbackDelegate requestCallback)
        {
            Callback = callback;

            Request request = new Request();
            request.Message = message;
            request.ResponseType = ResponseType.YesNo;
            request.Callback = requestCallback;

            OnGetInput(request);
        }

        public void KeepHandInput(Request.CallbackDelegate callback)
        {
            AskYesNo("Would you like to keep this hand?", callback, new Request.CallbackDelegate(KeepHandResult));
        }

        protected void KeepHandResult(Response response)
        {
            // Declining discards the whole hand and deals a fresh one; Yes leaves the hand as it
            // is.
            if (response.ResponseType == Input.ResponseType.No)
            {
                Player.RemoveCardsFromHand();
                Player.FillHand();
            }

            if (Callback != null)
                Callback(response);
        }

        public void PerformActionInput(Request.CallbackDelegate callback)
        {
            Callback = callback;

            Request request = new Request();
            request.Message = "Please select an action to perform.";
            request.ResponseType = ResponseType.Pass;
            // A null callback leaves the request without one, so the answer reaches nothing.
            if (Callback != null)
                request.Callback = new Request.CallbackDelegate(Callback);
            
            OnGetInput(request);
        }

        public void SelectSingleCardInput(Request.CallbackDelegate callback, string message, List<Wormhole.Engine.CardLibrary.BaseCardTypes.Card> cards)
        {
            Callback = callback;

            Request request = new Request();
            request.Message = message;
            request.ResponseType = ResponseType.SingleCardSelect;
            if (Callback != null)
                request.Callback = new Request.CallbackDelegate(Callback);


            // Marks each of the player's cards selectable if it is listed and unavailable
            // otherwise; a null list leaves every card's status unchanged.
            if (cards != null)
            {
                foreach (var card in this.Player.AllCards)
                {
                    if (cards.Contains(card))
                        card.InputStatus = CardLibrary.BaseCardTypes.InputStatus.AllowSelect;
                    else
                        card.InputStatus = CardLibrary.BaseCardTypes.InputStatus.Unavailable;
                }
            }
            
            OnGetInput(request);
        }

        public void PlayAnotherMissionInput(Request.CallbackDelegate callback)
        {
            AskYesNo("Would you like to play another mission?", callback, new Request.CallbackDelegate(PlayAnotherMissionResult));
        }

        /// <summary>
        /// Takes no action of its own; the caller's callback decides what Yes or No means.
        /// </summary>
        protected void PlayAnotherMissionResult(Response response)
        {
            if (Callback != null)
                Callback(response);
        }
    }
}
