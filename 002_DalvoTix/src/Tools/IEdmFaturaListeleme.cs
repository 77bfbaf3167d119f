using System.ServiceModel;
using DalvoTix.EdmService;

namespace DalvoTix.Tools
{
    /// <summary>
    /// The EDM port's GetInvoiceBasic operation, which the generated client does not carry.
    /// </summary>
    [ServiceContract(Namespace = EdmFaturaListeleme.Namespace)]
    public interface IEdmFaturaListeleme
    {
        [OperationContract(Action = "http://tempuri.org/EFaturaEDMPort/GetInvoiceBasic", ReplyAction = "http://tempuri.org/EFaturaEDMPort/GetInvoiceBasicResponse")]
        [FaultContract(typeof(REQUEST_ERRORType), Name = "REQUEST_ERROR")]
        [XmlSerializerFormat(SupportFaults = true)]
        EdmBasicResponse GetInvoiceBasic(EdmBasicMessage request);
    }
}
