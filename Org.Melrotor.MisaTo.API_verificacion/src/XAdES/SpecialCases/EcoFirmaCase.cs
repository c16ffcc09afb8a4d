/*
 * Marks an XML special-case signature as the `ECOFIRMA` type on construction.
 */
using System;

namespace Org.Melrotor.MisaTo.API_verificacion.XAdES.SpecialCases
{
    public class EcoFirmaCase : XMLSpecialCase
    {
        public EcoFirmaCase():base()
        {
            this.type = XMLSpecialCase.Type.ECOFIRMA;
        }
    }
}
