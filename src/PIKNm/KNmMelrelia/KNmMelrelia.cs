using System;
using System.Runtime.InteropServices;
using Midas;

using System.ServiceModel;
using KactusDiscovery;


namespace KNmMelreliaBD
{
    [Guid("522463DC-9501-46EF-809D-CA41A8113D6A")]
    [ComVisible(true)]
    public interface IKNmMelrelia
    {

        void Set_Appserver(string valueA, string valueB);
        int ProgramLogin(object p_data_in, out object p_data_out, out string p_txtError);
        int Generic(Object pDataIN, out object pDataOUT);
        DateTime BuscarFechaServidor();
        void ActualizarSalidas(String pStCodProg);
        void BuscarPathProgramaArreglo(Object pArrPrograma, String pStParams, string pStTipUsua, string pStCodUsua, out object pDataOUT);
        int GenerarRMT(Object pDataIN);
        void AsignaEmpresa(Object pDataIN);
        int EjecutarSQL(Object pDataIN, out object pDataOUT, out string pStError);
        int Procesar(Object pDataIn, out object pDataOut, out string pStError);
        int Progreso(Object pDataIn, out object pDataOut, out string pStError);
    }

    [Guid("4F725E48-471A-43FD-8AF3-C39C027A40CF")]
    [ClassInterface(ClassInterfaceType.AutoDual), ComVisible(true)]
    [ProgId("KNmMelreliaBD.KNmMelrelia")]
    public class KNmMelrelia: IKNmMelrelia, Midas.IAppServer, IDisposable 
    {

        #region "Setear constantes."
        private ServiceReference.IKNmMelreliaWCF com;
        object g_data_in;
        object g_data_out;
        string g_Txterror;
        string g_valueA;
        string g_valueB;
        #region · AppServer ·
        public object AS_ApplyUpdates(string ProviderName, object Delta, int MaxErrors, out int ErrorCount, ref object OwnerData)
        {
            object objTemp;
            try
            {
                objTemp=com.AS_ApplyUpdates(ProviderName, Delta, MaxErrors,out ErrorCount, ref OwnerData);
                if (objTemp == null)
                {
                    return System.DBNull.Value;
                }
                else
                {
                    return objTemp;
                }

            }
            catch (System.ServiceModel.FaultException e)
            {
                throw new System.Runtime.InteropServices.COMException(e.Message);
            }
            catch (System.ServiceModel.CommunicationException)
            {
                InicializaServer();
                objTemp = com.AS_ApplyUpdates(ProviderName, Delta, MaxErrors, out ErrorCount, ref OwnerData);
                if  (objTemp== null)
                {
                    return System.DBNull.Value;
                }
                else
                {
                    return objTemp;
                }

            }
            catch (System.TimeoutException )
            {
                InicializaServer();
                objTemp = com.AS_ApplyUpdates(ProviderName, Delta, MaxErrors, out ErrorCount, ref OwnerData);
                if (objTemp == null)
                {
                    return System.DBNull.Value;
                }
                else
                {
                    return objTemp;
                }
            }
            catch (Exception exp)
            {
                throw new System.Runtime.InteropServices.COMException (exp.GetType().FullName + exp.Message);

            }

        }
        private string Message = "El tiempo de inactividad ha sido superado, por favor ingrese nuevamente";

        public object AS_GetRecords(string ProviderName, int Count, out int RecsOut, int Options, string CommandText, ref object Params, ref object OwnerData)
        {
            object[] OrgParams;
            if (CommandText == null)
            {
                CommandText = "";
            }
            if (Params is System.DBNull)
            {
                Params = "";
            }
            if (Params is Object[] && !(Params is System.DBNull))
            {
                OrgParams = (object[])Params;
            }
            else
            {
                OrgParams = new object[1];
                OrgParams[0]=Params;
            }
            try
           {
               object pDataTemp = com.AS_GetRecords(ProviderName, Count, out   RecsOut, Options, CommandText,ref OrgParams, ref OwnerData);
               Params = "";
               return pDataTemp;

           }
           catch (System.ServiceModel.FaultException e)
           {
                throw new System.Runtime.InteropServices.COMException (e.Message);
           }
          catch (System.ServiceModel.CommunicationException )
          {
              InicializaServer();
              object pDataTemp = com.AS_GetRecords(ProviderName, Count, out   RecsOut, Options, CommandText,ref OrgParams, ref OwnerData);
              Params ="";
              return  pDataTemp;

          }
            catch (System.TimeoutException )
            {
                InicializaServer();
                object pDataTemp = com.AS_GetRecords(ProviderName, Count, out   RecsOut, Options, CommandText,ref OrgParams, ref OwnerData);
                Params ="";
                return  pDataTemp;
            }
           catch (Exception exp)
           {
               throw new System.Runtime.InteropServices.COMException (exp.GetType().FullName + exp.Message);
           }

        }

        public object AS_DataRequest(string ProviderName, object Data)
        {
            object[] OrgData;
            if (!(Data is System.DBNull))
            {
                OrgData = (object[])Data;
            }
            else
            {
                OrgData = new object[1];
                OrgData[0] = "";
            }
            try
            {

                return com.AS_DataRequest(ProviderName, OrgData);
            }
            catch (System.ServiceModel.FaultException e)
            {
                throw new System.Runtime.InteropServices.COMException (e.Message);
            }
            catch (System.ServiceModel.CommunicationException )
            {
                InicializaServer();
                return com.AS_DataRequest(ProviderName, OrgData);
            }
            catch (TimeoutException t)
            {
                throw new System.Runtime.InteropServices.COMException (t.GetType().FullName + Message);
            }
            catch (Exception exp)
            {
                throw new System.Runtime.InteropServices.COMException(exp.GetType().FullName + exp.Message);
            }

        }

        public object AS_GetProviderNames()
        {
            try
            {               
                return com.AS_GetProviderNames();
            }
            catch (System.ServiceModel.FaultException e)
            {
                throw new System.Runtime.InteropServices.COMException (e.Message);
            }
            catch (System.ServiceModel.CommunicationException )
            {
                InicializaServer();
                return com.AS_GetProviderNames();
            }
            catch (TimeoutException t)
            {
                throw new System.Runtime.InteropServices.COMException (t.GetType().FullName + Message);
            }
            catch (Exception exp)
            {
                throw new System.Runtime.InteropServices.COMException(exp.GetType().FullName + exp.Message);
            }
        }


        public object AS_GetParams(string ProviderName, ref object OwnerData)
        {
            try
            {
               
                return com.AS_GetParams(ProviderName, ref OwnerData);
            }
            catch (System.ServiceModel.FaultException e)
            {
                throw new System.Runtime.InteropServices.COMException (e.Message);
            }
            catch (System.ServiceModel.CommunicationException )
            {
                InicializaServer();
                return com.AS_GetParams(ProviderName, ref OwnerData);
            }
            catch (TimeoutException t)
            {
                throw new System.Runtime.InteropServices.COMException (t.GetType().FullName + Message);
            }
            catch (Exception exp)
            {
                throw new System.Runtime.InteropServices.COMException(exp.GetType().FullName + exp.Message);
            }

        }

        public object AS_RowRequest(string ProviderName, object Row, int RequestType, ref object OwnerData)
        {
            try
            {
                return com.AS_RowRequest(ProviderName, Row, RequestType, ref OwnerData);
            }
             catch (System.ServiceModel.FaultException e)
            {
                throw new System.Runtime.InteropServices.COMException (e.Message);
            }
             catch (System.ServiceModel.CommunicationException )
            {
                InicializaServer();
                return com.AS_RowRequest(ProviderName, Row, RequestType, ref OwnerData);
            }
             catch (TimeoutException t)
             {
                 throw new System.Runtime.InteropServices.COMException (t.GetType().FullName + Message);
             }
        catch (Exception exp)
        {
            throw new System.Runtime.InteropServices.COMException(exp.GetType().FullName + exp.Message);
        }
        }
        #endregion

        public void AS_Execute(string ProviderName, string CommandText, ref object Params, ref object OwnerData)
        {
            try
            {


                com.AS_Execute(ProviderName, CommandText, ref Params, ref OwnerData);
            }
            catch (System.ServiceModel.FaultException e)
            {
                throw new System.Runtime.InteropServices.COMException (e.Message);
            }
            catch (System.ServiceModel.CommunicationException e)
            {
                throw new System.Runtime.InteropServices.COMException(e.Message);
            }
            catch (TimeoutException t)
            {
                throw new System.Runtime.InteropServices.COMException (t.GetType().FullName + Message);
            }
            catch (Exception exp)
            {
                throw new System.Runtime.InteropServices.COMException(exp.GetType().FullName + exp.Message);
            }
        }
        
        public int ProgramLogin(object p_data_in, out object p_data_out, out string p_txtError)
        {
            try
            {
                g_data_in = p_data_in;
                object[] DataIN = (object[])p_data_in;
                object[] pDataOUT;
                int ret = com.ProgramLogin(DataIN, out pDataOUT, out p_txtError);
                p_data_out = pDataOUT;
                return ret;
            }
            catch (FaultException e)
            {
                throw new System.Runtime.InteropServices.COMException (e.Message);
            }
            catch (CommunicationException e)
            {
                p_data_out = 0;
                p_txtError = e.Message;
                return 0;
            }
            catch (TimeoutException t)
            {
                p_data_out =0;
                p_txtError = t.Message;
                return 0;
            }
            catch (Exception exp)
            {
                throw new System.Runtime.InteropServices.COMException(exp.Message);
            }
        }

    

        public int Generic(Object pDataIN, out object pDataOUT)
        {

            object[] DataIN;
            int ret;
            if (pDataIN is System.DBNull)
            {
                DataIN = new object[] { "" };
            }
            else
            {
                DataIN = (object[])pDataIN;
            }
            try
            {
                object[] pDataTEMP;
                ret = com.Generic(DataIN, out pDataTEMP);
                pDataOUT = pDataTEMP;
                return ret;
            }

            catch (System.ServiceModel.FaultException e)
            {
                throw new System.Runtime.InteropServices.COMException (e.Message);
            }
            catch (System.ServiceModel.CommunicationException e)
            {
                throw new System.Runtime.InteropServices.COMException (e.GetType().FullName + Message);

            }
            catch (System.TimeoutException t)
            {
                throw new System.Runtime.InteropServices.COMException (t.GetType().FullName + Message);
            }
            catch (Exception exp)
            {
                throw new System.Runtime.InteropServices.COMException(exp.GetType().FullName + exp.Message);
            }

        }
        void InicializaServer()
        {

            Set_Appserver(g_valueA, g_valueB);
            if (ProgramLogin(g_data_in, out g_data_out, out g_Txterror) == 1)
            {

                throw new System.Runtime.InteropServices.COMException(g_Txterror);
            }
        }


        public void Set_Appserver(string valueA, string valueB)
        {        
            g_valueA = valueA;
            g_valueB = valueB;
            com= new ServiceWrapper<ServiceReference.IKNmMelreliaWCF>(valueA, valueB).Channel;
        }


        private void OnChannelFaulted(object sender, EventArgs e)
        {
        }


        public DateTime BuscarFechaServidor()
        {
            try
            {
                return  com.BuscarFechaServidor();
            }
            catch (System.ServiceModel.FaultException e)
            {
                throw new System.Runtime.InteropServices.COMException (e.Message);
            }
            catch (System.ServiceModel.CommunicationException e)
            {
                throw new System.Runtime.InteropServices.COMException (e.GetType().FullName + "  " + Message);
            }
            catch (System.TimeoutException t)
            {
                throw new System.Runtime.InteropServices.COMException (t.GetType().FullName + "  " + Message);
            }
            catch (Exception exp)
            {
                throw new System.Runtime.InteropServices.COMException(exp.GetType().FullName + "  " + exp.Message);
            }
        }
        public void ActualizarSalidas(string pStCodProg)
        {
            try
            {
                com.ActualizarSalidas(pStCodProg);
            }
            catch(System.ServiceModel.FaultException e)
            {
                throw new System.Runtime.InteropServices.COMException (e.Message);
            }
            catch (System.ServiceModel.CommunicationException e)
            {
                throw new System.Runtime.InteropServices.COMException(e.GetType().FullName + "  " + Message);
            }
            catch (System.TimeoutException t)
            {
                throw new System.Runtime.InteropServices.COMException (t.GetType().FullName + "  " + Message);
            }
            catch (Exception exp)
            {
                throw new System.Runtime.InteropServices.COMException(exp.GetType().FullName + "  " + exp.Message);
            }
        }

        public void BuscarPathProgramaArreglo(Object pArrPrograma, string pStParams, string pStTipUsua, string pStCodUsua, out object pDataOUT)
        {
            try
            {
                object[] vArrPrograma = (object[])pArrPrograma;
                object[] vDataOUT;
                com.BuscarPathProgramaArreglo(vArrPrograma, pStParams,pStTipUsua, pStCodUsua, out vDataOUT);
                pDataOUT = vDataOUT;
            }
            catch (System.ServiceModel.FaultException e)
            {
                throw new System.Runtime.InteropServices.COMException (e.Message);
            }
            catch (System.ServiceModel.CommunicationException e)
            {
                throw new System.Runtime.InteropServices.COMException(e.GetType().FullName + "  " + Message);
            }
            catch (System.TimeoutException t)
            {
                throw new System.Runtime.InteropServices.COMException (t.GetType().FullName + "  " + Message);
            }
            catch (Exception exp)
            {
                throw new System.Runtime.InteropServices.COMException(exp.GetType().FullName + "  " + exp.Message);
            }
        }

        public int GenerarRMT(object pDataIN)
        {
            try
            {
                object[] IN = (object[])pDataIN;
                return com.GenerarRMT(IN);
            }
            catch (System.ServiceModel.FaultException e)
            {
                throw new System.Runtime.InteropServices.COMException (e.Message);
            }
            catch (System.ServiceModel.CommunicationException e)
            {
                throw new System.Runtime.InteropServices.COMException(e.GetType().FullName + "  " + Message);
            }
            catch (System.TimeoutException t)
            {
                throw new System.Runtime.InteropServices.COMException (t.GetType().FullName + "  " + Message);
            }
           catch (Exception exp)
           {
               throw new System.Runtime.InteropServices.COMException(exp.GetType().FullName + "  " + exp.Message);
           }
        }

        public void AsignaEmpresa(object pDataIN)
        {
            try
            {
                object[] IN = (object[])pDataIN;
                 com.AsignaEmpresa(IN);
            }
            catch (System.ServiceModel.FaultException e)
            {
                throw new System.Runtime.InteropServices.COMException(e.Message);
            }
            catch (System.ServiceModel.CommunicationException e)
            {
                throw new System.Runtime.InteropServices.COMException(e.GetType().FullName + "  " + Message);
            }
            catch (System.TimeoutException t)
            {
                throw new System.Runtime.InteropServices.COMException(t.GetType().FullName + "  " + Message);
            }
            catch (Exception exp)
            {
                throw new System.Runtime.InteropServices.COMException(exp.GetType().FullName + "  " + exp.Message);
            }
        }

        public int EjecutarSQL(object pDataIN, out object pDataOUT, out string pStError)
        {
            object[] IN, pDataTEMP;
            int intConsulta;
            try
            {
                IN = (object[])pDataIN;
                intConsulta = com.EjecutarSQL(IN,out pDataTEMP, out pStError);
                pDataOUT = pDataTEMP;
                return intConsulta;
            }

            catch (System.ServiceModel.FaultException e)
            {
                throw new System.Runtime.InteropServices.COMException (e.Message);
            }
              catch (System.ServiceModel.CommunicationException)
            {
                InicializaServer();

                IN = (object[])pDataIN;
                intConsulta = com.EjecutarSQL(IN, out pDataTEMP, out pStError);
                pDataOUT = pDataTEMP;
                return intConsulta;
            }
            catch (TimeoutException)
            {
                InicializaServer();
                IN = (object[])pDataIN;
                intConsulta = com.EjecutarSQL(IN, out pDataTEMP, out pStError);
                pDataOUT = pDataTEMP;
                return intConsulta;
            }
            catch (Exception exp)
            {
                throw new System.Runtime.InteropServices.COMException(exp.GetType().FullName + "  " + exp.Message);
            }
        }
        
        public int Procesar(object pDataIn, out object pDataOut, out string pStError)
        {
            try
            {
                object[] IN = (object[])pDataIn;
                object[] vDataOUT;
                int intConsulta = com.Procesar(IN, out vDataOUT, out pStError);
                pDataOut = vDataOUT;
                return intConsulta;
            }
            catch (System.ServiceModel.FaultException e)
            {
                throw new System.Runtime.InteropServices.COMException (e.Message);
            }
            catch (System.ServiceModel.CommunicationException e)
            {
                pDataOut = 0;
                pStError = e.Message;
                return 0;
            }
            catch (TimeoutException t)
            {
                pDataOut = 0;
                pStError = t.Message;
                return 0;
            }
            catch (Exception exp)
            {
                throw new System.Runtime.InteropServices.COMException(exp.GetType().FullName + "  " + exp.Message);
            }
        }

        public int Progreso(object pDataIn, out object pDataOut, out string pStError)
        {
            object[] IN, vDataOUT;
            int intConsulta;
            try
            {
                IN = (object[])pDataIn;
                intConsulta = com.Progreso(IN, out vDataOUT, out pStError);
                pDataOut = vDataOUT;
                return intConsulta;
            }
            catch (System.ServiceModel.FaultException e)
            {
                throw new System.Runtime.InteropServices.COMException (e.Message);
            }
            catch (System.ServiceModel.CommunicationException )
            {
                InicializaServer();

                IN = (object[])pDataIn;
                intConsulta = com.Progreso(IN, out vDataOUT, out pStError);
                pDataOut = vDataOUT;

                return intConsulta;
            }
            catch (TimeoutException)
            {
                InicializaServer();

                IN = (object[])pDataIn;
                intConsulta = com.Progreso(IN, out vDataOUT, out pStError);
                pDataOut = vDataOUT;

                return intConsulta;
            }
            catch (Exception exp)
            {
                throw new System.Runtime.InteropServices.COMException(exp.GetType().FullName + "  " + exp.Message);
            }
        }
        #region · Dispose ·
        public void Dispose()
        {

            if (com != null)
            {
                if (((IClientChannel)com).State == CommunicationState.Faulted)
                {
                    ((IClientChannel)com).Abort();
                }
                else
                {
                    ((IClientChannel)com).Close();
                }
            }           
        }

        #endregion
    }
    #endregion
    }
namespace KNmMelreliaBD.ServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://kactus", ConfigurationName="ServiceReference.IKNmMelreliaWCF", SessionMode=System.ServiceModel.SessionMode.Required)]
    public interface IKNmMelreliaWCF {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmMelreliaWCF/AS_ApplyUpdates", ReplyAction="http://kactus/IKNmMelreliaWCF/AS_ApplyUpdatesResponse")]
        [System.ServiceModel.ServiceKnownType(typeof(object[]))]
        object AS_ApplyUpdates(string ProviderName, object Delta, int MaxErrors, out int ErrorCount, ref object OwnerData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmMelreliaWCF/AS_GetRecords", ReplyAction="http://kactus/IKNmMelreliaWCF/AS_GetRecordsResponse")]
        [System.ServiceModel.ServiceKnownType(typeof(object[]))]
        object AS_GetRecords(string ProviderName, int Count, out int RecsOut, int Options, string CommandText, ref object[] Params, ref object OwnerData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmMelreliaWCF/AS_DataRequest", ReplyAction="http://kactus/IKNmMelreliaWCF/AS_DataRequestResponse")]
        [System.ServiceModel.ServiceKnownType(typeof(object[]))]
        object AS_DataRequest(string ProviderName, object[] Data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmMelreliaWCF/AS_GetProviderNames", ReplyAction="http://kactus/IKNmMelreliaWCF/AS_GetProviderNamesResponse")]
        object AS_GetProviderNames();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmMelreliaWCF/AS_GetParams", ReplyAction="http://kactus/IKNmMelreliaWCF/AS_GetParamsResponse")]
        [System.ServiceModel.ServiceKnownType(typeof(object[]))]
        object AS_GetParams(string ProviderName, ref object OwnerData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmMelreliaWCF/AS_RowRequest", ReplyAction="http://kactus/IKNmMelreliaWCF/AS_RowRequestResponse")]
        [System.ServiceModel.ServiceKnownType(typeof(object[]))]
        object AS_RowRequest(string ProviderName, object Row, int RequestType, ref object OwnerData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmMelreliaWCF/AS_Execute", ReplyAction="http://kactus/IKNmMelreliaWCF/AS_ExecuteResponse")]
        [System.ServiceModel.ServiceKnownType(typeof(object[]))]
        void AS_Execute(string ProviderName, string CommandText, ref object Params, ref object OwnerData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmMelreliaWCF/ProgramLogin", ReplyAction="http://kactus/IKNmMelreliaWCF/ProgramLoginResponse")]
        [System.ServiceModel.ServiceKnownType(typeof(object[]))]
        int ProgramLogin(object[] pDataIN, out object[] pDataOUT, out string pStError);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmMelreliaWCF/Generic", ReplyAction="http://kactus/IKNmMelreliaWCF/GenericResponse")]
        [System.ServiceModel.ServiceKnownType(typeof(object[]))]
        int Generic(object[] pDataIN, out object[] pDataOUT);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmMelreliaWCF/BuscarFechaServidor", ReplyAction="http://kactus/IKNmMelreliaWCF/BuscarFechaServidorResponse")]
        System.DateTime BuscarFechaServidor();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmMelreliaWCF/ActualizarSalidas", ReplyAction="http://kactus/IKNmMelreliaWCF/ActualizarSalidasResponse")]
        void ActualizarSalidas(string pStCodProg);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmMelreliaWCF/BuscarPathProgramaArreglo", ReplyAction="http://kactus/IKNmMelreliaWCF/BuscarPathProgramaArregloResponse")]
        [System.ServiceModel.ServiceKnownType(typeof(object[]))]
        void BuscarPathProgramaArreglo(object[] pArrPrograma, string pStParams, string pStTipUsua, string pStCodUsua, out object[] pDataOUT);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmMelreliaWCF/GenerarRMT", ReplyAction="http://kactus/IKNmMelreliaWCF/GenerarRMTResponse")]
        [System.ServiceModel.ServiceKnownType(typeof(object[]))]
        int GenerarRMT(object[] pDataIN);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmMelreliaWCF/AsignaEmpresa", ReplyAction="http://kactus/IKNmMelreliaWCF/AsignaEmpresaResponse")]
        [System.ServiceModel.ServiceKnownType(typeof(object[]))]
        void AsignaEmpresa(object[] pDataIN);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmMelreliaWCF/EjecutarSQL", ReplyAction="http://kactus/IKNmMelreliaWCF/EjecutarSQLResponse")]
        [System.ServiceModel.ServiceKnownType(typeof(object[]))]
        int EjecutarSQL(object[] pDataIN, out object[] pDataOUT, out string pStError);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmMelreliaWCF/Procesar", ReplyAction="http://kactus/IKNmMelreliaWCF/ProcesarResponse")]
        [System.ServiceModel.ServiceKnownType(typeof(object[]))]
        int Procesar(object[] pDataIn, out object[] pDataOut, out string pStError);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://kactus/IKNmMelreliaWCF/Progreso", ReplyAction="http://kactus/IKNmMelreliaWCF/ProgresoResponse")]
        [System.ServiceModel.ServiceKnownType(typeof(object[]))]
        int Progreso(object[] pDataIn, out object[] pDataOut, out string pStError);
    }
}
