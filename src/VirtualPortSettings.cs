using System;
using System.Collections;
using System.ServiceProcess;
using Microsoft.Win32;

namespace QuasaVio
{
    /// <summary>
    /// The settings of the virtual-port service: up to 16 serial numbers, each with the port it is
    /// given, kept in the registry as Serial0..Serial15 and Port0..Port15.
    /// </summary>
    public static class VirtualPortSettings
    {
        public const string ServiceName = "QuasaVioVirtualPorts";
        public const string KeyPath = @"SOFTWARE\QuasaVio\VirtualPorts";
        public const int Slots = 16;

        /// <summary>
        /// True when the service is installed and running. Where it cannot be asked (Mono throws
        /// NotImplementedException) the answer is false.
        /// </summary>
        public static bool ServiceRunning()
        {
            try
            {
                using (ServiceController service = new ServiceController(ServiceName))
                {
                    return service.Status == ServiceControllerStatus.Running;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Gives both lists 16 slots, slot i holding Serial{i} / Port{i}, or null when not set.
        /// </summary>
        public static void LoadSettings(ref ArrayList serials, ref ArrayList ports)
        {
            serials = new ArrayList();
            ports = new ArrayList();
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(KeyPath))
            {
                for (int i = 0; i < Slots; i++)
                {
                    serials.Add(key?.GetValue("Serial" + i) as string);
                    ports.Add(key?.GetValue("Port" + i) as string);
                }
            }
        }

        /// <summary>
        /// Writes the entries that have a serial number into Serial0..Serial15 / Port0..Port15 in
        /// list order (serials added past slot 15 move into free slots); the rest are removed.
        /// </summary>
        public static void SaveSettings(ArrayList serials, ArrayList ports)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(KeyPath))
            {
                int slot = 0;
                for (int i = 0; i < serials.Count && slot < Slots; i++)
                {
                    string serial = serials[i] as string;
                    if (string.IsNullOrEmpty(serial))
                        continue;
                    string port = i < ports.Count ? ports[i] as string : null;
                    key.SetValue("Serial" + slot, serial);
                    if (string.IsNullOrEmpty(port))
                        key.DeleteValue("Port" + slot, false);
                    else
                        key.SetValue("Port" + slot, port);
                    slot++;
                }
                for (; slot < Slots; slot++)
                {
                    key.DeleteValue("Serial" + slot, false);
                    key.DeleteValue("Port" + slot, false);
                }
            }
        }
    }
}
