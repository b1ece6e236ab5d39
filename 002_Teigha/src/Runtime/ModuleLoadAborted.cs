/*
 * Declares the handler signature for the aborted module load notification, carrying
 * DynamicLinkerEventArgs.
 */
namespace Teigha.Runtime
{
    public delegate void ModuleLoadAbortedEventHandler(object sender, DynamicLinkerEventArgs e);
}
