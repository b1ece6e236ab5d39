/*
 * Declares the handler signature for the module unloading notification, carrying
 * DynamicLinkerEventArgs.
 */
namespace Teigha.Runtime
{
    public delegate void ModuleUnloadingEventHandler(object sender, DynamicLinkerEventArgs e);
}
