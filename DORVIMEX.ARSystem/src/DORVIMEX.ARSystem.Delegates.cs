namespace DORVIMEX.ARSystem
{
    /// <summary>
    /// Raised when loading of an object has finished.
    /// </summary>
    internal delegate void AfterLoadedEventHandler(object sender, AfterLoadedEventArgs e);

    /// <summary>
    /// Raised before loading of an object starts.
    /// </summary>
    internal delegate void BeginLoadingEventHandler(object sender, BeginLoadingEventArgs e);
}
