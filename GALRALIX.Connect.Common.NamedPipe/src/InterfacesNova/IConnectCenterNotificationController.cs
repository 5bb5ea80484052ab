/*
 * Defines the WCF contract a named-pipe host exposes: two one-way start notifications, told apart
 * on the wire by Name, plus Start and Stop, which lack OperationContract and stay local.
 */
using System.ServiceModel;

namespace GALRALIX.Connect.Common.NamedPipe.InterfacesNova
{
    [ServiceContract]
    public interface IConnectCenterNotificationController
    {
        [OperationContract(IsOneWay = true, Name = "NovaApplicationStarted")]
        void NovaApplicationStarted(string productName, string version, string applicationBaseDirectory, string cultureInfoName);

        [OperationContract(IsOneWay = true, Name = "NovaApplicationStartedV2")]
        void NovaApplicationStarted(string productName, string version, string applicationBaseDirectory,
            string cultureInfoName, string jsonPayload);
        void Start();
        void Stop();

    }

}
