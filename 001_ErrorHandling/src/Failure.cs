/*
 * Kinds of failure, with None as the default zero value.
 */
namespace ErrorHandling
{
    public enum Failure
    {
        None,
        Database,
        FileSystem,
        Network,
    }
}
