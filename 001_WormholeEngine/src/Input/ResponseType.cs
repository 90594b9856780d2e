/*
 * Lists the answers a player can give, or the kind of answer a request expects.
 */
namespace Wormhole.Engine.Input
{
    public enum ResponseType
    {
        Yes,
        No,
        YesNo,
        Pass,
        Ok,
        Cancel,
        OkCancel,
        SingleCardSelect
    }
}
