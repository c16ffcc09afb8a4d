// Stand-in for the Net.Sf.Pkcs11.Objects classes that PKCS11_proxy uses: token objects found by a session and
// the attributes read from them, served by Pkcs11Interop.
using System.Collections.Generic;
using Net.Sf.Pkcs11.Wrapper;
using P11 = Net.Pkcs11Interop.Common;
using Net.Pkcs11Interop.HighLevelAPI;

namespace Net.Sf.Pkcs11.Objects
{
    public abstract class P11Attribute
    {
        public readonly CKA Type;

        protected P11Attribute(CKA type)
        {
            Type = type;
        }

        internal abstract IObjectAttribute ToInterop(ISession session);

        internal abstract void Load(IObjectAttribute read);

        /// <summary>The attribute's value bytes.</summary>
        public abstract byte[] Encode();
    }

    public class ByteArrayAttribute : P11Attribute
    {
        public byte[] Value;

        public ByteArrayAttribute(CKA type) : base(type)
        {
        }

        internal override IObjectAttribute ToInterop(ISession session)
        {
            return session.Factories.ObjectAttributeFactory.Create((P11.CKA)Type, Value);
        }

        internal override void Load(IObjectAttribute read)
        {
            Value = read.CannotBeRead ? null : read.GetValueAsByteArray();
        }

        public override byte[] Encode()
        {
            return Value;
        }
    }

    public class ObjectClassAttribute : P11Attribute
    {
        public readonly CKO Value;

        public ObjectClassAttribute(CKO value) : base(CKA.CLASS)
        {
            Value = value;
        }

        internal override IObjectAttribute ToInterop(ISession session)
        {
            return session.Factories.ObjectAttributeFactory.Create(P11.CKA.CKA_CLASS, (P11.CKO)Value);
        }

        /// <summary>
        /// Empty here, as in KeyTypeAttribute. ReadAttribute with this attribute keeps the value
        /// given to the constructor, whereas the library fills in the value read from the token.
        /// </summary>
        internal override void Load(IObjectAttribute read)
        {
        }

        public override byte[] Encode()
        {
            return System.BitConverter.GetBytes((uint)Value);
        }
    }

    public class KeyTypeAttribute : P11Attribute
    {
        public readonly CKK Value;

        public KeyTypeAttribute(CKK value) : base(CKA.KEY_TYPE)
        {
            Value = value;
        }

        internal override IObjectAttribute ToInterop(ISession session)
        {
            return session.Factories.ObjectAttributeFactory.Create(P11.CKA.CKA_KEY_TYPE, (P11.CKK)Value);
        }

        internal override void Load(IObjectAttribute read)
        {
        }

        public override byte[] Encode()
        {
            return System.BitConverter.GetBytes((uint)Value);
        }
    }

    public class P11Object
    {
        internal IObjectHandle Handle;

        public uint HObj
        {
            get { return (uint)Handle.ObjectId; }
        }

        /// <summary>Reads one attribute of the object into attr and returns it.</summary>
        public static P11Attribute ReadAttribute(Session session, uint hObj, P11Attribute attr)
        {
            IObjectHandle handle = session.Inner.Factories.ObjectHandleFactory.Create(hObj);
            List<IObjectAttribute> read = Session.Call(() =>
                session.Inner.GetAttributeValue(handle, new List<P11.CKA> { (P11.CKA)attr.Type }));
            attr.Load(read[0]);
            return attr;
        }

        /// <summary>Makes the typed object for a handle from its class and kind.</summary>
        internal static P11Object Make(Session session, IObjectHandle handle)
        {
            // Only X.509 certificates, with just their value read, and RSA private keys get a
            // typed object. Every other object is a plain P11Object, whereas the library builds a
            // typed class for each object class.
            List<IObjectAttribute> a = Session.Call(() => session.Inner.GetAttributeValue(handle,
                new List<P11.CKA> { P11.CKA.CKA_CLASS, P11.CKA.CKA_CERTIFICATE_TYPE, P11.CKA.CKA_KEY_TYPE }));
            P11Object obj;
            ulong cls = a[0].GetValueAsUlong();
            if (cls == (ulong)P11.CKO.CKO_CERTIFICATE && !a[1].CannotBeRead && a[1].GetValueAsUlong() == (ulong)P11.CKC.CKC_X_509)
            {
                X509PublicKeyCertificate cert = new X509PublicKeyCertificate();
                cert.Value = (ByteArrayAttribute)ReadAttribute(session, (uint)handle.ObjectId, new ByteArrayAttribute(CKA.VALUE));
                obj = cert;
            }
            else if (cls == (ulong)P11.CKO.CKO_PRIVATE_KEY && !a[2].CannotBeRead && a[2].GetValueAsUlong() == (ulong)P11.CKK.CKK_RSA)
            {
                obj = new RSAPrivateKey();
            }
            else
            {
                obj = new P11Object();
            }
            obj.Handle = handle;
            return obj;
        }
    }

    public class X509PublicKeyCertificate : P11Object
    {
        public ByteArrayAttribute Value;
    }

    public class RSAPrivateKey : P11Object
    {
    }
}
