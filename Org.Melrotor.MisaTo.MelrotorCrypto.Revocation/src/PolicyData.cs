using System;
using Org.Melrotor.MisaTo.MelrotorCrypto.Configuration;

namespace Org.Melrotor.MisaTo.MelrotorCrypto.Revocation
{
    /// <summary>
    /// The serialization attributes mark the backing fields, so stored state may hold null even
    /// though the string properties never return it.
    /// </summary>
    [CustomSerializableAttribute]
    public class PolicyData : System.ICloneable
    {
        // Estos dos campos no les pone como public porque a partir de ahora nunca
        // se puede acceder a ellos directamente.
        // Sólo a través de la propiedad publica
        [CustomSerializableAttribute]
        private String _policyId;
        [CustomSerializableAttribute]
        private String _policyUri;
        // La propiedad pública los devolverá siempre como una cadena vacía en vez de null.
        public String policyId 
        {
            // A null field reads as an empty string, so setting null and reading back gives "".
            get 
            {
                if (_policyId == null) return "";
                return _policyId;
            }
            set
            {
                _policyId = value;
            }
        }
        public String policyUri
        {
            get
            {
                if (_policyUri == null) return "";
                return _policyUri;
            }
            set
            {
                _policyUri = value;
            }
        }
        // Este campo no le pondremos como public porque a partir de ahora nunca
        // se podra acceder a el como público si no que sólo se accederá a el mediante
        // la propiedad pública
        [CustomSerializableAttribute]
        private String _policyHashValue;
        // La propiedad pública los devolverá siempre como una cadena vacía en vez de null.
        public String policyHashValue
        {
            get
            {
                if (_policyHashValue == null) return "";
                return _policyHashValue;
            }
            set
            {
                _policyHashValue = value;
            }
                    
        }
        // Este campo no le pondremos como public porque a partir de ahora nunca se podra acceder a el
        [CustomSerializableAttribute]
        private PolicyHashAlg _policyHashAlg;
        // Propiedad publica
        public PolicyHashAlg policyHashAlg
        {
            get
            {
                return _policyHashAlg;
            }
            set
            {
                _policyHashAlg=value;
            }
                    
        }

        /// <summary>
        /// Returns the same copy as Clone(false).
        /// </summary>
        public object Clone()
        {
            return this.Clone(false);
        }

        /* Implementa una copia profunda si el parámetro recusrive="true";
         * En caso contrario sólo se copia la información del objeto en si
         * Nota: Como esta clase no tiene referencias a otros objetos, hacen lo mismo los dos.
         */
        public PolicyData Clone(Boolean recursive)
        {
            // Copying through the properties turns null strings into empty strings, so a copy need
            // not match its source field for field. The recursive flag makes no difference here.
            PolicyData copiaProfunda = new PolicyData();
            // De esta manera siempre se accede a las propiedades y en caso de que sean nulas
            // ya las devuelve como una cadena vacía, cosa que siempre es mejor.
            copiaProfunda.policyId = policyId;
            copiaProfunda.policyHashAlg =policyHashAlg;
            copiaProfunda.policyHashValue = policyHashValue;
            copiaProfunda.policyUri = policyUri;
            return copiaProfunda;
        }
    }
}
