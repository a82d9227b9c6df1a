// Stands in for the one member that the ILRuntime build of LitJson adds to JsonMapper and that the
// LitJson package lacks. Here the hot-fix code runs as plain .NET, so LitJson reaches its types by
// reflection unaided and there is nothing to redirect.
namespace LitJson
{
    public static class JsonMapperILRuntime
    {
        extension(JsonMapper)
        {
            public static void RegisterILRuntimeCLRRedirection(ILRuntime.Runtime.Enviorment.AppDomain appdomain)
            {
            }
        }
    }
}
