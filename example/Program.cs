// Hace la parte del cliente Delphi: crea KNmMelreliaBD.KNmMelrelia, conecta, ingresa y llama.
// Argumentos: equipo puerto usuario sql
using System;
using KNmMelreliaBD;

class Program
{
    static void Main(string[] args)
    {
        using (KNmMelrelia servidor = new KNmMelrelia())
        {
            object pDataOUT;
            string pStError;
            // Host and port come from args[0] and args[1]; fewer than four arguments throws
            // IndexOutOfRangeException before anything is sent.
            servidor.Set_Appserver(args[0], args[1]);
            int ret = servidor.ProgramLogin(new object[] { args[2] }, out pDataOUT, out pStError);
            // A nonzero result means the login was refused; pStError holds the reason and the
            // program ends without further calls.
            if (ret != 0)
            {
                Console.WriteLine("Ingreso rechazado: " + pStError);
                return;
            }
            Console.WriteLine("ProgramLogin: " + ret + " " + string.Join(",", (object[])pDataOUT));
            Console.WriteLine("BuscarFechaServidor: " + servidor.BuscarFechaServidor());
            // The SQL text from args[3] goes as the single element of pDataIN.
            ret = servidor.EjecutarSQL(new object[] { args[3] }, out pDataOUT, out pStError);
            Console.WriteLine("EjecutarSQL: " + ret + " " + string.Join(",", (object[])pDataOUT) + " " + pStError);
        }
    }
}
