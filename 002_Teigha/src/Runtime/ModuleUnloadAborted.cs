/*
 * Declares the handler signature for the aborted module unload notification, carrying
 * DynamicLinkerEventArgs.
 */
namespace Teigha.Runtime
{
    public delegate void ModuleUnloadAbortedEventHandler(object sender, DynamicLinkerEventArgs e);
}
