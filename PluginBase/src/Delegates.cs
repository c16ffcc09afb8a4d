namespace Org.Melrotor.MisaTo.PluginBase.Delegates
{
    // The types the plugins' properties are cast to; the result type comes first.
    public delegate X Func<X>();
    public delegate X Func<X, A>(A a);
    public delegate void Proc();
    public delegate void Proc<A>(A a);
}
