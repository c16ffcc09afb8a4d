/*
 * Describes a recognized special-case signature by its `Type`, its list of file digest references
 * and the signature object it belongs to.
 */
using System;
using System.Collections.Generic;
using Org.Melrotor.MisaTo.API_verificacion.Common;

namespace Org.Melrotor.MisaTo.API_verificacion.XAdES.SpecialCases
{
    public class XMLSpecialCase : SpecialSigned
    {
        public enum Type
        {
            UNKNOWN,AFIRMA,ECOFIRMA
        }
        public Type type;
        public List<FileDigestReference> lfdr;
        public SignatureObject reference;
    }
}
