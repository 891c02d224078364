using System.ServiceModel;

namespace KactusDiscovery
{
    // Canal WCF net.tcp hacia el servidor de aplicaciones: valueA es el equipo y valueB el puerto;
    // el nombre del contrato es la ruta (net.tcp://equipo:puerto/IKNmMelreliaWCF).
    public class ServiceWrapper<T>
    {
        public T Channel { get; private set; }

        public ServiceWrapper(string valueA, string valueB)
        {
            // The unsecured binding must match the host's. The path is the contract type's name,
            // so renaming T changes the address.
            ChannelFactory<T> factory = new ChannelFactory<T>(new NetTcpBinding(SecurityMode.None),
                new EndpointAddress("net.tcp://" + valueA + ":" + valueB + "/" + typeof(T).Name));
            Channel = factory.CreateChannel();
        }
    }
}
