/*
 * Handler type for the view-was-created event, receiving view event data.
 */
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.GraphicsSystem
{
    public delegate void ViewWasCreatedEventHandler(object sender, ViewEventArgs e);
}
