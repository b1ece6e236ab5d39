/*
 * Declares the handler signature for the module loaded notification, carrying
 * DynamicLinkerEventArgs.
 */
namespace Teigha.Runtime
{
    public delegate void ModuleLoadedEventHandler(object sender, DynamicLinkerEventArgs e);
}
