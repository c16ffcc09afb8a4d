/*
 * Marks an XML special case as the AFIRMA type and carries two flags for it, both false until
 * assigned.
 */
namespace Org.Melrotor.MisaTo.API_verificacion.XAdES.SpecialCases
{
    public class AFirmaCase : XMLSpecialCase
    {
        public bool isAttachedContent;
        public bool isJCyl;

        public AFirmaCase() : base()
        {
            this.type = XMLSpecialCase.Type.AFIRMA;
        }
    }
}
