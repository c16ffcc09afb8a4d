using Org.Melrotor.MisaTo.API_verificacion.Common;

namespace Org.Melrotor.MisaTo.API_verificacion
{
    /// <summary>
    /// What a verified file turned out to be.
    /// </summary>
    public enum typeResult { unknown, Document, Sign }

    /// <summary>
    /// Told of every status change of a file.
    /// </summary>
    public delegate void DelegateStatus(FileData2 file);

    /// <summary>
    /// Told when a file is classed as document or signature.
    /// </summary>
    public delegate void DelegateType(FileData2 file);
}

namespace Org.Melrotor.MisaTo.API_verificacion.MelrotorCryptoExp.Delegates
{
    public delegate void Proc<A, B, C, D, E>(A a, B b, C c, D d, E e);
}
