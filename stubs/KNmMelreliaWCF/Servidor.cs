// Stand-in for the Kactus application server (the other end of IKNmMelreliaWCF), a whole HR back end
// that no package serves. It hosts the library's own contract on this machine and keeps everything in
// memory: providers are named lists of text records; every answer is computed from the call's input.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using KNmMelreliaBD.ServiceReference;

namespace KNmMelreliaWCF
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerSession, IncludeExceptionDetailInFaults = true)]
    public class Servidor : IKNmMelreliaWCF
    {
        static readonly Dictionary<string, List<string>> proveedores = new Dictionary<string, List<string>>();
        string usuario;

        static void Main(string[] args)
        {
            ServiceHost host = Abrir(args.Length > 0 ? int.Parse(args[0]) : 8731);
            Console.WriteLine("Escuchando en " + host.Description.Endpoints[0].Address);
            Thread.Sleep(Timeout.Infinite);
        }

        public static ServiceHost Abrir(int puerto)
        {
            ServiceHost host = new ServiceHost(typeof(Servidor));
            host.AddServiceEndpoint(typeof(IKNmMelreliaWCF), new NetTcpBinding(SecurityMode.None), "net.tcp://localhost:" + puerto + "/IKNmMelreliaWCF");
            host.Open();
            return host;
        }

        void Sesion()
        {
            if (usuario == null)
            {
                throw new FaultException("Sesión no iniciada, ingrese con ProgramLogin");
            }
        }

        List<string> Registros(string ProviderName)
        {
            Sesion();
            List<string> registros;
            if (!proveedores.TryGetValue(ProviderName, out registros))
            {
                proveedores[ProviderName] = registros = new List<string>();
            }
            return registros;
        }

        void Imprimir(string operacion, object recibido)
        {
            Sesion();
            Console.WriteLine(operacion + " " + usuario + ": " + string.Join(",", recibido as object[] ?? new[] { recibido }));
        }

        public int ProgramLogin(object[] pDataIN, out object[] pDataOUT, out string pStError)
        {
            string user = pDataIN != null && pDataIN.Length > 0 ? Convert.ToString(pDataIN[0]) : "";
            pDataOUT = null;
            pStError = "";
            if (user == "")
            {
                pStError = "Usuario no válido";
                return 1;
            }
            usuario = user;
            pDataOUT = new object[] { user };
            return 0;
        }

        public object AS_ApplyUpdates(string ProviderName, object Delta, int MaxErrors, out int ErrorCount, ref object OwnerData)
        {
            lock (proveedores)
            {
                Registros(ProviderName).AddRange(Convert.ToString(Delta).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
            }
            ErrorCount = 0;
            return null;
        }

        public object AS_GetRecords(string ProviderName, int Count, out int RecsOut, int Options, string CommandText, ref object[] Params, ref object OwnerData)
        {
            lock (proveedores)
            {
                List<string> registros = Registros(ProviderName);
                string[] leidos = registros.Take(Count == -1 ? registros.Count : Count).ToArray();
                RecsOut = leidos.Length;
                return string.Join("\n", leidos);
            }
        }

        public object AS_DataRequest(string ProviderName, object[] Data)
        {
            Sesion();
            return string.Join(",", Data);
        }

        public object AS_GetProviderNames()
        {
            Sesion();
            lock (proveedores)
            {
                return string.Join(",", proveedores.Keys);
            }
        }

        public object AS_GetParams(string ProviderName, ref object OwnerData)
        {
            lock (proveedores)
            {
                return Registros(ProviderName).Count;
            }
        }

        public object AS_RowRequest(string ProviderName, object Row, int RequestType, ref object OwnerData)
        {
            lock (proveedores)
            {
                return Registros(ProviderName).FirstOrDefault(r => r.StartsWith(Convert.ToString(Row)));
            }
        }

        public void AS_Execute(string ProviderName, string CommandText, ref object Params, ref object OwnerData)
        {
            Imprimir("AS_Execute", new[] { ProviderName, CommandText, Params });
        }

        public int Generic(object[] pDataIN, out object[] pDataOUT)
        {
            Sesion();
            pDataOUT = pDataIN;
            return pDataIN.Length;
        }

        public DateTime BuscarFechaServidor()
        {
            Sesion();
            return DateTime.Now;
        }

        public void ActualizarSalidas(string pStCodProg)
        {
            Imprimir("ActualizarSalidas", pStCodProg);
        }

        public void BuscarPathProgramaArreglo(object[] pArrPrograma, string pStParams, string pStTipUsua, string pStCodUsua, out object[] pDataOUT)
        {
            Sesion();
            pDataOUT = pArrPrograma;
        }

        public int GenerarRMT(object[] pDataIN)
        {
            Sesion();
            return pDataIN.Length;
        }

        public void AsignaEmpresa(object[] pDataIN)
        {
            Imprimir("AsignaEmpresa", pDataIN);
        }

        public int EjecutarSQL(object[] pDataIN, out object[] pDataOUT, out string pStError)
        {
            pStError = "";
            return Generic(pDataIN, out pDataOUT);
        }

        public int Procesar(object[] pDataIn, out object[] pDataOut, out string pStError)
        {
            return EjecutarSQL(pDataIn, out pDataOut, out pStError);
        }

        public int Progreso(object[] pDataIn, out object[] pDataOut, out string pStError)
        {
            return EjecutarSQL(pDataIn, out pDataOut, out pStError);
        }
    }
}
