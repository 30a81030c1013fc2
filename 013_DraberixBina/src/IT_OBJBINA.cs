/*
 * Selects a DLL_BINA implementation by name: carregarBina trims the given name and, for
 * "IT_BRAID", stores a new IT_BRAID in the IT_BINA field.
 */
using System;
using IT_ABS;

namespace Draberix.Bina
{
    public class IT_OBJBINA
    {
        public IT_OBJBINA()
        {
        }

        public class DLLBINA
        {
            #region Propriedades e Campos
            public DLL_BINA IT_BINA;

            #endregion

            public DLLBINA()
            {

            }



            public bool carregarBina(String interpretadorBina)
            {
                try
                {
                    interpretadorBina = interpretadorBina.Trim();
                    switch (interpretadorBina)
                    {
                        case "IT_BRAID":
                            IT_BINA = new IT_BRAID();
                            break;
                    }
                    // Any other name leaves IT_BINA unchanged yet returns true; false comes only
                    // from an exception, such as a null name or a failing IT_BRAID constructor.
                    return true;
                }
                catch
                {
                    return false;
                }
            }
        }
    }
}
