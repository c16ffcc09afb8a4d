using System;
using System.Collections.Generic;
using System.Linq;
using Org.Melrotor.MisaTo.MelrotorCrypto;
using System.Windows.Forms;
using System.IO;
using Net.Sf.Pkcs11;

namespace Org.Melrotor.MisaTo.PKCS11_proxy
{
	public class PKCS11Control
	{
		public PKCS11Operations operations;

		public PKCS11Control()
		{

		}

		private void UpOperations()
		{
			if (operations == null)
			{
				// A 4-byte pointer means a 32-bit process; the operations layer is chosen to
				// match.
				bool is64 = (IntPtr.Size == 4) ? false : true;
				operations = new PKCS11Operations(is64);
			}
		}

		/// <summary>
		/// Load and initialices a PCKS11 Library
		/// </summary>
		/// <param name="title">title of the module</param>
		/// <param name="module">Path to PKCS11 reader library</param>
		/// <param name="priority">not used, pass 100</param>
		/// <returns>TRUE if the library was successfully loaded, FALSE otherwise</returns>
		public bool SetupModule(String title, String module, int priority)
		{
			UpOperations();
			int iModulo = operations.LoadModule(title, module, priority);

			
			return (iModulo != -1);
		}

        public void resetModules()
        {
           if (operations != null)
           {
               operations.removeModules();
           }
 
        }


        /// <summary>
        /// Load and initialices the set of PKCS11 Library, setting the PIN delegate for this operations system
        /// </summary>
        /// <param name="list">The list of modules to load</param>
        public void LoadConfigModules(System.Collections.Generic.List<PKCS11Library> list)
        {
            // An empty or null list closes the client and drops all modules.
            if (list == null || list.Count == 0)
            {
                if (operations != null)
                {
                    operations.CloseClient();
                }
                operations = null;
                return;
            }
            //la biblioteca actual
            foreach (PKCS11Library lib in list)
			{
                SetupModule(lib.Nombre, lib.Ruta, 100);
			}

            // The delegate asks for a PIN only for that one status; any other status returns null
            // and no dialog is shown.
            operations.SetPinDelegate(
                (PKCS11Module.RefToken token, PKCS11Operations operations, PKCS11Operations.PinStatus status) =>
                {
                    if (status != PKCS11Operations.PinStatus.REQUEST_PIN)
                        return null;
                    FormPinRequest pinRequest = new FormPinRequest();
                    pinRequest.nameModule = operations.getModuleTitle(token.idModule);
                    DialogResult res;
                    // With no owner form the dialog is centred on screen, otherwise on the owner.
                    if (operations.FormReference == null)
                    {
                        pinRequest.StartPosition = FormStartPosition.CenterScreen;
                        res = pinRequest.ShowDialog();
                    }
                    else
                    {
                        pinRequest.StartPosition = FormStartPosition.CenterParent;
                        res = pinRequest.ShowDialog(operations.FormReference);
                    }
                    if (res == DialogResult.OK)
                    {
                        return pinRequest.pin;
                    }
                    else
                    {
                        return null;
                    }
                }

                );
        }

        /// <summary>
        /// Compara dos Listas en busca de diferencias
		/// This allows to avoid reloading all the PKCS11 libs if nothnig is changed in configuration
        /// </summary>
        /// <param name="list"></param>
        /// <param name="list2"></param>
        /// <returns></returns>
		public bool AreEqual(List<PKCS11Library> list, List<PKCS11Library> list2)
		{
			if (list == null && list2 == null)
				return true;
			if (list == null || list2 == null)
				return false;
			if (list.Count != list2.Count)
				return false;
			foreach( PKCS11Library pl in list)
			{
				bool found = false;
				foreach( PKCS11Library pl2 in list2)
				{
					if (pl.Equals(pl2))
					{
						found = true;
						break;
					}
				}
				if (!found)
					return false;
			}
			return true;
		}
    }
}
