/*
 * Handler type for the Gs to-be-unloaded event, receiving the sender and module event data.
 */
using Teigha.Core;
using Teigha.Runtime;

namespace Teigha.GraphicsSystem
{
    public delegate void GsToBeUnloadedEventHandler(object sender, ModuleEventArgs e);
}
