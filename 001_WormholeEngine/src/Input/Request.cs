/*
 * Bundles a message string, a ResponseType and a callback that receives a Response; nothing here
 * sets defaults or invokes the callback, so Message and Callback stay null until assigned.
 */
namespace Wormhole.Engine.Input
{
    public class Request
    {
        /// <summary>
        /// The callback returns nothing, so it can hand back a result only through what it does
        /// with the Response.
        /// </summary>
        public delegate void CallbackDelegate(Response response);

        private string message;
        private ResponseType responseType;
        private CallbackDelegate callback;

        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        public ResponseType ResponseType
        {
            get { return responseType; }
            set { responseType = value; }
        }

        public CallbackDelegate Callback
        {
            get { return callback; }
            set { callback = value; }
        }
    }
}
