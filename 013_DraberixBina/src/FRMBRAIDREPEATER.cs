/*
 * Hosts a repeater ActiveX control on a borderless form and turns its caller-number events into
 * DLL_BINAEventArgs raised through OnDetect. A host sets OPathPlugin and RegNum, then calls
 * RunPlugin, which sets the ports and remote IP, starts the plugin, connects and starts device 1.
 * StopPlugin undoes those steps in reverse order. Active and Deactive only start and stop device 1
 * in between. Ring counting and number assembly share TotalRingCount and NumeroMontado, and both
 * are cleared whenever the busy flag is set to false.
 */
using System;
using System.Windows.Forms;
using IT_ABS;

namespace Draberix.Bina
{
    public partial class FRMBRAIDREPEATER : Form
    {
        string _oPathPlugin;
        string _RegNum;
        /// <summary>
        /// Ring threshold; contaToques raises OnDetect only when TotalRingCount reaches exactly
        /// this value.
        /// </summary>
        private int _NumeroToques = 0;
        private int TotalRingCount = 0;

        /// <summary>
        /// Digits accumulated by montaNumero; reset to empty by StopPlugin and by
        /// setOcupado(false).
        /// </summary>
        private string NumeroMontado;

        public string RegNum
        {
            get { return _RegNum; }
            set { _RegNum = value; }
        }

        public string OPathPlugin
        {
            get { return _oPathPlugin; }
            set { _oPathPlugin = value; }
        }
       

        public int NumeroToques
        {
            get { return _NumeroToques; }
            set { _NumeroToques = value; }
        }
        private bool _Ocupado = false;

        public bool Ocupado
        {
            get { return _Ocupado; }
            // Routed through setOcupado so that clearing the busy flag also resets the ring count
            // and the assembled number.
            set { setOcupado(value); }
        }

        /// <summary>
        /// Public delegate field; every raise checks it for null, so having no subscriber is
        /// allowed.
        /// </summary>
        public DetectCallHandler OnDetect;

        
        public FRMBRAIDREPEATER()
        {
            InitializeComponent();
        }

        public bool RunPlugin()
        {
            try
            {
                string ipRemoto = Draberix.Functions.Utils.verificaIpInterno();
                ipRemoto = ipRemoto.Replace("0.0.0.0", "");
                axBraiDRepeaterX1.a4Remote_Port = 3821; //setar a porta remota usada pelo plugin braid
                axBraiDRepeaterX1.a5Local_Port = 6511;  //setar a porta local usada pelo plugin braid
                axBraiDRepeaterX1.a3Remote_IP = ipRemoto;   //setar o endereço ip do servidor usado pelo plugin braid
                // Ports and IP are assigned before StartPlugIn. If any call in this sequence
                // throws, the method returns false, but the steps already done are not undone.
                axBraiDRepeaterX1.StartPlugIn(this._oPathPlugin, this._RegNum);  //mandando iniciar o plugin braid
                axBraiDRepeaterX1.BraiDConnect(ipRemoto, 1); //realizando a conexão com o plugin
                axBraiDRepeaterX1.StartDevice(1);  //mandando iniciar o dispositivo do plugin braid, usado para o balanceamento de cargas
                return true;
            }
            catch
            {
                return false;
            }
        }

        public void StopPlugin()
        {
            try
            {
                axBraiDRepeaterX1.StopDevice(1);// mandando parar o dispositivo do plugin braid, usado para o balanceamento de cargas
                axBraiDRepeaterX1.BraiDDisConnect(1); //realizando a desconexão com o plugin
                axBraiDRepeaterX1.StopPlugIn();//mandando parar o plugin braid
                // Clears the ring state so a later session counts from zero.
                TotalRingCount = 0;
                NumeroMontado = "";
            }
            catch{}
        }

        public bool Deactive()
        {
            try
            {
                axBraiDRepeaterX1.StopDevice(1);// mandando parar o dispositivo do plugin braid, usado para o balanceamento de cargas
                return true;
            }
            catch { return false; }
           
        }
        public bool Active()
        {
            try
            {
                axBraiDRepeaterX1.StartDevice(1);// mandando iniciar o dispositivo do plugin braid, usado para o balanceamento de cargas
                return true;
            }
            catch { return false; }
        }

        public void ShowConfig()
        {
            try
            {
                axBraiDRepeaterX1.ShowConfig(1);
            }
            catch { }
        }

        /// <summary>
        /// Returns the stored flag. The catch forces it to false if resetting the state fails.
        /// </summary>
        public bool setOcupado(bool ocupado)
        {
            
            try
            {
                if (!ocupado)
                {
                    NumeroMontado = "";
                    TotalRingCount = 0;

                }
                _Ocupado = ocupado;                
            }
            catch
            {
                _Ocupado = false;
            }
            return _Ocupado;
        }

        private void contaToques()
        {
            try
            {
                TotalRingCount++;
                // The increment comes first, so with NumeroToques 3 the event fires on the third
                // ring only and not on later rings. A threshold of 0 is never matched. No event is
                // raised while Ocupado is true.
                if (TotalRingCount == NumeroToques && ! Ocupado)
                {
                    // The assembled digits fill both number fields, and the line is fixed to "1".
                    DLL_BINAEventArgs d = new DLL_BINAEventArgs("", NumeroMontado.ToString(), NumeroMontado.ToString(), "1");
                    if (OnDetect != null)
                    {
                        OnDetect(this, d);
                    }

                }
            }
            catch
            { }
        }

        private void montaNumero(string numero)
        {
            try
            {
                NumeroMontado += numero;
            }
            catch{}

        }

        private void detectar(string numero, string line)
        {
            try
            {
                // The fields are ordered as an empty first value, the number twice, then the line,
                // matching the argument order of DLL_BINAEventArgs.
                string[] msg = new string[4];
            
                msg[0] = "";
                msg[1] = numero;
                msg[2] = numero;
                msg[3] = line;
                DLL_BINAEventArgs d = new DLL_BINAEventArgs(msg[0], msg[1], msg[2], msg[3]);


                if (OnDetect != null)
                {
                    OnDetect(this, d);
                }
            }
            catch
            { }
            
        }

        private void axBraiDRepeaterX1_a4OnKeyEvent(object sender, AxBraiDRepeater.IBraiDRepeaterXEvents_a4OnKeyEventEvent e)
        {
            
            

        }

        private void axBraiDRepeaterX1_a6OnRing(object sender, AxBraiDRepeater.IBraiDRepeaterXEvents_a6OnRingEvent e)
        {
            

        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Raises OnDetect with the fixed literals "0" to "3", independent of any control
            // event.
            DLL_BINAEventArgs d = new DLL_BINAEventArgs("0", "1", "2", "3");
            if (OnDetect != null)
            {
                OnDetect(this, d);
            }
        }

        private void axBraiDRepeaterX1_a9OnIndexPhone(object sender, AxBraiDRepeater.IBraiDRepeaterXEvents_a9OnIndexPhoneEvent e)
        {
            // An empty index produces no detection.
            if (e.indexPhone != "")
            {
                detectar(e.indexPhone, e.line);
            }
        }

        private void axBraiDRepeaterX1_a7OnAllEvents(object sender, AxBraiDRepeater.IBraiDRepeaterXEvents_a7OnAllEventsEvent e)
        {
            // Every control message is appended to the status list, and the list is never trimmed.
            lstStatus.Items.Add(e.texto);
        }

        private void axBraiDRepeaterX1_a2DetectPhone(object sender, AxBraiDRepeater.IBraiDRepeaterXEvents_a2DetectPhoneEvent e)
        {
            string[] msg = new string[4];
        }        
    }
}
