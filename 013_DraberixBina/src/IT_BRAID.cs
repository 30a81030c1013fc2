/*
 * Wraps a FRMBRAIDREPEATER component so it can be used through the DLL_BINA contract. The
 * constructor creates the component, reads PathPlugin and MostraComponente from application
 * settings, passes the path and registration value to it, and shows it when MostraComponente is
 * true. Detect and Ocupado forward to the component. Run, Stop, ShowConfig, Active and Deactive
 * each call the matching component method inside try/catch and report failure as false instead of
 * throwing.
 */
using System;
using IT_ABS;

namespace Draberix.Bina
{
    public class IT_BRAID : DLL_BINA
    {
        // Baseada na class DLL_BINA de IT_ABS
        //
        private FRMBRAIDREPEATER formComponente;


        /// <summary>
        /// Detect has no field of its own: reading or assigning it reads or replaces the
        /// component's OnDetect, so the handler lives on the component built in the constructor.
        /// </summary>
        public override DetectCallHandler Detect
        {
            get { return formComponente.OnDetect; }
            set { formComponente.OnDetect = value; }

        }

        public String PathPlugin
        {
            get { return _PathPlugin; }
            set { _PathPlugin = value; }
        }

        public String RegNum
        {
            get { return _RegNum; }
            set { _RegNum = value; }
        }
        public String IP
        {
            get { return _IP; }
            set { _IP = value; }
        }

        public FRMBRAIDREPEATER FormComponente
        {
            get { return formComponente; }
            set { formComponente = value; }
        }
        public override bool Ocupado
        {
            get
            {
                return formComponente.Ocupado;
            }
            set
            {
                // The base value becomes whatever setOcupado returns, while the getter reads the
                // component, so the stored state may differ from the value requested.
                base.Ocupado = formComponente.setOcupado(value);
            }
        }

        public Boolean MostraComponente
        {
            get { return _MostraComponente; }
            set { _MostraComponente = value; }

        }
        public int NumeroDeToques
        {
            get { return _NumeroDeToques; }
            set { _NumeroDeToques = value; }
        }

        private String _PathPlugin = "";
        private String _RegNum = "";
        private String _IP = "";
        private Boolean _MostraComponente = false;
        private int _NumeroDeToques = 2;

        public IT_BRAID()
        {
            formComponente = new FRMBRAIDREPEATER();
            System.Configuration.AppSettingsReader appCfgReader = new System.Configuration.AppSettingsReader();
            // AppSettingsReader.GetValue throws when a key is missing from the configuration, and
            // the constructor does not catch it, so both keys must exist.
            PathPlugin = Draberix.Class.ConvertValue.ToString(appCfgReader.GetValue("PathPlugin", typeof(String)));
            RegNum = "REGISTRATION-KEY-PLACEHOLDER";

            MostraComponente = Draberix.Class.ConvertValue.ToBool(appCfgReader.GetValue("MostraComponente", typeof(String)));
            // Path and registration value are handed over before the optional Show, so the
            // component already has them when it appears.
            formComponente.OPathPlugin = PathPlugin;
            formComponente.RegNum = RegNum;
            if (MostraComponente == true)
            {
                formComponente.Show();
            }

        }

        #region implementação de métodos BINA_IT_ABS

        public override Boolean Run()
        {
            try
            {
                return formComponente.RunPlugin();
            }
            catch (Exception f)
            {
                // Only Run records a message; the full exception text follows the fixed sentence
                // so the caller can display it after seeing false.
                this.MsgErro = " Ocorreu uma falha ao iniciar o componente de identificação!\n" + f.ToString();
                return false;
            }
        }



        public override Boolean Stop()
        {
            try
            {
                // Stop and ShowConfig return true when there is no component; an exception returns
                // false without setting MsgErro.
                if (formComponente != null)
                {
                    formComponente.StopPlugin();
                }
                return true;
            }
            catch
            {
                return false;
            }

        }

        public override Boolean ShowConfig()
        {
            try
            {
                if (formComponente != null)
                {
                    formComponente.ShowConfig();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }


        public override Boolean Deactive()
        {
            try
            {
                return formComponente.Deactive();
            }
            catch
            {
                return false;
            }
        }
        public override Boolean Active()
        {
            try
            {
                // Active ignores any result from the component and returns true unless it throws,
                // whereas Deactive returns the component's own result.
                formComponente.Active();
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion
    }
}
