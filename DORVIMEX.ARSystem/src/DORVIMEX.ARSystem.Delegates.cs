/*
 * Declares three internal event delegate types, each taking a sender object and its own event-args
 * class.
 */
namespace DORVIMEX.ARSystem
{
    internal delegate void AfterLoadedEventHandler(object sender, AfterLoadedEventArgs e);

    internal delegate void BeginLoadingEventHandler(object sender, BeginLoadingEventArgs e);

    internal delegate void LoadDataLineEventHandler(object sender, LoadDataLineEventArgs e);
}
