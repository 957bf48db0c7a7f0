// Stand-in for: the telematics Files SOAP service (fleet-service/Files), reached through
// SL_WebServices.Clients.WebServiceBrimetoFilesClient. Files given to it (AddFile: name, kind,
// content) are kept per customer account with their time of receipt; pollFiles lists those
// received after a mark, a page at a time, and downloadFile hands back the content of one of them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using SL_WebServices.ServiceReferenceBrimetoFiles;

namespace StandIn.WebServices
{
    public class FilesStandIn : SoapStandIn
    {
        public int PageSize = 100;

        private class KeptFile
        {
            public string Customer;
            public FileData Data;
            public byte[] Content;
            public DateTime Received;
        }

        private readonly List<KeptFile> _Files = new List<KeptFile>();

        /// <summary>Gives a file to the stand-in for an account; a file of the same name is replaced.</summary>
        public void AddFile(string customer, string name, eBrimetoMessage_type type, byte[] content)
        {
            _Files.RemoveAll(f => f.Customer == customer && f.Data.name == name);
            _Files.Add(new KeptFile { Customer = customer, Data = new FileData { name = name, type = type }, Content = content, Received = NewStamp() });
        }

        public pollFilesResponse pollFiles(pollFiles request)
        {
            string mark;
            bool more;
            KeptFile[] page = Page(_Files.Where(f => f.Customer == request.customer), f => f.Received, request.mark, PageSize, out mark, out more);
            FilePollResult result = new FilePollResult { files = page.Select(f => f.Data).ToArray(), mark = mark, more = more };
            return new pollFilesResponse { @return = result };
        }

        public downloadFileResponse downloadFile(downloadFile request)
        {
            KeptFile file = _Files.FirstOrDefault(f => f.Customer == request.customer && f.Data.name == request.fileName);
            if (file == null)
                throw new FaultException("invalid data for file name: " + request.fileName);
            return new downloadFileResponse { @return = file.Content };
        }
    }
}
