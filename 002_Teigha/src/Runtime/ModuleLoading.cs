/*
 * Declares the handler signature for the module loading notification, carrying
 * DynamicLinkerEventArgs.
 */
namespace Teigha.Runtime
{
    public delegate void ModuleLoadingEventHandler(object sender, DynamicLinkerEventArgs e);
}
