/*
 * Declares the handler signature for the module unloaded notification, carrying
 * DynamicLinkerEventArgs.
 */
namespace Teigha.Runtime
{
    public delegate void ModuleUnloadedEventHandler(object sender, DynamicLinkerEventArgs e);
}
