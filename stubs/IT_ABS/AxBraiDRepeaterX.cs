// Stands in for the BraiD Repeater ActiveX control (a device's plug-in): it holds the settings it is
// given and refuses the registration key it is started with, so no device ever starts behind it.
// A plain Control, as Mono's AxHost cannot create a window.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxBraiDRepeater
{
    public class AxBraiDRepeaterX : Control, ISupportInitialize
    {
        public event IBraiDRepeaterXEvents_a7OnAllEventsEventHandler a7OnAllEvents;
        public event IBraiDRepeaterXEvents_a4OnKeyEventEventHandler a4OnKeyEvent;
        public event IBraiDRepeaterXEvents_a9OnIndexPhoneEventHandler a9OnIndexPhone;
        public event IBraiDRepeaterXEvents_a6OnRingEventHandler a6OnRing;
        public event IBraiDRepeaterXEvents_a2DetectPhoneEventHandler a2DetectPhone;

        public AxHost.State OcxState { get; set; }

        public int a4Remote_Port { get; set; }

        public int a5Local_Port { get; set; }

        public string a3Remote_IP { get; set; }

        public void StartPlugIn(string path, string regNum)
        {
            throw new UnauthorizedAccessException("Chave de registro do plug-in BraiD recusada.");
        }

        public void BraiDConnect(string ip, int dispositivo)
        {
            throw PlugInParado();
        }

        public void BraiDDisConnect(int dispositivo)
        {
            throw PlugInParado();
        }

        public void StartDevice(int dispositivo)
        {
            throw PlugInParado();
        }

        public void StopDevice(int dispositivo)
        {
            throw PlugInParado();
        }

        public void StopPlugIn()
        {
            throw PlugInParado();
        }

        public void ShowConfig(int dispositivo)
        {
            throw PlugInParado();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private static Exception PlugInParado()
        {
            return new InvalidOperationException("O plug-in BraiD não foi iniciado.");
        }
    }
}
