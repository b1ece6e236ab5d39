/*
 * Handler type for the view-to-be-destroyed event, receiving view event data.
 */
using Teigha.Core;
using Teigha.Runtime;

namespace Teigha.GraphicsSystem
{
    public delegate void ViewToBeDestroyedEventHandler(object sender, ViewEventArgs e);
}
