/*
 * Declares the handler signature for a set-reset notification, which carries only the sender.
 */
namespace BRIRETO
{
    public delegate void SetResetedEventHandler(object sender);
}
