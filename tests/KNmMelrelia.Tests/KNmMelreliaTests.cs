/*
 * Drives the KNmMelrelia client end to end against the in-process Servidor host over net.tcp.
 * xUnit builds a new instance for each test, so every test gets its own free loopback port, a
 * newly opened host and a client pointed at it, and Dispose tears both down. Most tests log in
 * first through Ingresar, because the server checks for a session on each call that needs one.
 * Faults raised by the server are expected to reach the client as COMException.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.ServiceModel;
using KNmMelreliaBD;
using KNmMelreliaWCF;
using Xunit;

// Cada prueba usa KNmMelrelia como el cliente Delphi, contra el servidor sustituto de stubs/KNmMelreliaWCF.
public class KNmMelreliaTests : IDisposable
{
    /// <summary>
    /// Field initializers run before the constructor, so the port is already chosen when the host
    /// is opened there.
    /// </summary>
    readonly int puerto = PuertoLibre();
    readonly ServiceHost host;
    readonly KNmMelrelia servidor = new KNmMelrelia();
    /// <summary>
    /// Shared by all calls in a test; Ingresar overwrites pDataOUT, which the first test relies on
    /// when it then expects {"ana"}.
    /// </summary>
    object pDataOUT;
    string pStError;

    public KNmMelreliaTests()
    {
        host = Servidor.Abrir(puerto);
        servidor.Set_Appserver("localhost", puerto.ToString());
    }

    public void Dispose()
    {
        servidor.Dispose();
        host.Abort();
    }

    static int PuertoLibre()
    {
        // Port 0 makes the OS assign a free port; the listener is stopped so that Servidor.Abrir
        // can bind the same number.
        TcpListener l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int p = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return p;
    }

    void Ingresar()
    {
        Assert.Equal(0, servidor.ProgramLogin(new object[] { "ana" }, out pDataOUT, out pStError));
    }

    [Fact]
    public void ConectaEIngresa_YRechazaUsuarioVacio()
    {
        Assert.Equal(1, servidor.ProgramLogin(new object[] { "" }, out pDataOUT, out pStError));
        Assert.Equal("Usuario no válido", pStError);
        Ingresar();
        Assert.Equal(new object[] { "ana" }, (object[])pDataOUT);
    }

    [Fact]
    public void LlamadaSinIngresar_LlegaComoCOMExceptionConElMensajeDelServidor()
    {
        object Params = "p", OwnerData = null;
        // Servidor.Sesion throws a FaultException with this text; the test expects the client to
        // rethrow it as COMException with the text kept.
        Assert.Contains("Sesión no iniciada", Assert.Throws<COMException>(() => servidor.AS_Execute("EMPLEADOS", "X", ref Params, ref OwnerData)).Message);
        Assert.Contains("Sesión no iniciada", Assert.Throws<COMException>(() => servidor.ActualizarSalidas("NM001")).Message);
        Assert.Contains("Sesión no iniciada", Assert.Throws<COMException>(() => servidor.AsignaEmpresa(new object[] { "01" })).Message);
        Ingresar();
        servidor.AS_Execute("EMPLEADOS", "X", ref Params, ref OwnerData);
        servidor.ActualizarSalidas("NM001");
        servidor.AsignaEmpresa(new object[] { "01" });
        // AS_Execute is expected to return Params unchanged, because the server only prints it.
        Assert.Equal("p", Params);
    }

    [Fact]
    public void Proveedor_AplicaLeeYConsulta()
    {
        Ingresar();
        // The stub keeps providers in a static dictionary shared by every host in the process, so
        // a name tied to this test's port keeps tests from seeing each other's records.
        string proveedor = "P" + puerto;
        object OwnerData = null, Params = DBNull.Value;
        int ErrorCount, RecsOut;
        // The server splits Delta on line breaks into two records and returns null, which the
        // client is expected to hand back as DBNull.Value.
        Assert.Equal(DBNull.Value, servidor.AS_ApplyUpdates(proveedor, "1;Ana\n2;Luis", 0, out ErrorCount, ref OwnerData));
        Assert.Equal(0, ErrorCount);
        // Count -1 takes every record and they are joined again with "\n", so the text comes back
        // as sent; Params goes in as DBNull.Value and is expected back as "".
        Assert.Equal("1;Ana\n2;Luis", servidor.AS_GetRecords(proveedor, -1, out RecsOut, 0, "", ref Params, ref OwnerData));
        Assert.Equal(2, RecsOut);
        Assert.Equal("", Params);
        Params = 7;
        // Count 1 goes to Take(1), giving only "1;Ana"; a null CommandText is accepted.
        Assert.Equal("1;Ana", servidor.AS_GetRecords(proveedor, 1, out RecsOut, 0, null, ref Params, ref OwnerData));
        Assert.Equal(1, RecsOut);
        Assert.Equal("", Params);
        Assert.Contains(proveedor, ((string)servidor.AS_GetProviderNames()).Split(','));
        Assert.Equal(2, servidor.AS_GetParams(proveedor, ref OwnerData));
        // Returns the first record starting with "2": "2;Luis".
        Assert.Equal("2;Luis", servidor.AS_RowRequest(proveedor, "2", 0, ref OwnerData));
        Assert.Equal("", servidor.AS_DataRequest(proveedor, DBNull.Value));
        Assert.Equal("a,b", servidor.AS_DataRequest(proveedor, new object[] { "a", "b" }));
    }

    [Fact]
    public void LlamadasGenericas_DevuelvenLoQueCalculaElServidor()
    {
        Ingresar();
        // DBNull.Value is expected to reach the server as a one-element array holding "", so
        // Generic returns length 1 and echoes {""}.
        Assert.Equal(1, servidor.Generic(DBNull.Value, out pDataOUT));
        Assert.Equal(new object[] { "" }, (object[])pDataOUT);
        Assert.Equal(2, servidor.Generic(new object[] { "a", 1 }, out pDataOUT));
        Assert.Equal(new object[] { "a", 1 }, (object[])pDataOUT);
        Assert.InRange(servidor.BuscarFechaServidor(), DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
        servidor.BuscarPathProgramaArreglo(new object[] { "NM001", "NM002" }, "", "A", "ana", out pDataOUT);
        Assert.Equal(new object[] { "NM001", "NM002" }, (object[])pDataOUT);
        Assert.Equal(3, servidor.GenerarRMT(new object[] { 1, 2, 3 }));
        // EjecutarSQL, Procesar and Progreso all end in Generic: each returns the element count
        // and echoes the input, with pStError "".
        Assert.Equal(1, servidor.EjecutarSQL(new object[] { "SELECT 1" }, out pDataOUT, out pStError));
        Assert.Equal(new object[] { "SELECT 1" }, (object[])pDataOUT);
        Assert.Equal(1, servidor.Procesar(new object[] { "NM" }, out pDataOUT, out pStError));
        Assert.Equal(new object[] { "NM" }, (object[])pDataOUT);
        Assert.Equal(2, servidor.Progreso(new object[] { "NM", 50 }, out pDataOUT, out pStError));
        Assert.Equal(new object[] { "NM", 50 }, (object[])pDataOUT);
        Assert.Equal("", pStError);
    }

    [Fact]
    public void ServidorReiniciado_ReconectaEIngresaDeNuevo()
    {
        KNmMelrelia otro = new KNmMelrelia();
        otro.Set_Appserver("localhost", puerto.ToString());
        Ingresar();
        Assert.Equal(0, otro.ProgramLogin(new object[] { "luis" }, out pDataOUT, out pStError));
        // Aborting drops both sessions; the new host on the same port starts with no logged-in
        // session.
        host.Abort();
        using (ServiceHost nuevo = Servidor.Abrir(puerto))
        {
            // EjecutarSQL goes through Sesion on the new host, so this can only succeed after the
            // client has logged in again there.
            Assert.Equal(1, servidor.EjecutarSQL(new object[] { "SELECT 1" }, out pDataOUT, out pStError));
            Assert.Equal(new object[] { "SELECT 1" }, (object[])pDataOUT);
            Assert.Throws<COMException>(() => otro.BuscarFechaServidor());
        }
    }

    [Fact]
    public void Dispose_CierraLaConexion()
    {
        Ingresar();
        servidor.Dispose();
        // After Dispose, the call is expected to fail as COMException rather than reach the
        // server.
        Assert.Throws<COMException>(() => servidor.BuscarFechaServidor());
    }
}
