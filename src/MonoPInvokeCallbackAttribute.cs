/// <summary>
/// Attribute whose constructor takes a type and keeps nothing from it.
/// </summary>
public sealed class MonoPInvokeCallbackAttribute : System.Attribute
{
    public MonoPInvokeCallbackAttribute(System.Type type) { }
}
