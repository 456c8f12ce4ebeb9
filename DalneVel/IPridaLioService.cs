/*
 * Defines a WCF service contract with two remotely callable operations: copying a file between
 * paths, and a greeting.
 */
using System.ServiceModel;

namespace DalneVel
{
    [ServiceContract]
    public interface IPridaLioService
    {

        [OperationContract]
        bool CopySourceFileToDestination(string strSourceFilePath, string strDestinationFilePath);

        [OperationContract]
        string SayHello();

    }

}
