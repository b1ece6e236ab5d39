namespace Teigha.Runtime
{
    /// <summary>
    /// Implemented by extension modules: Initialize is called on load and Terminate on unload.
    /// </summary>
    public interface IExtensionApplication
    {
        //
        // Summary:
        //     Initializing application.
        void Initialize();

        //
        // Summary:
        //     Finalizing application.
        void Terminate();
    }

}
