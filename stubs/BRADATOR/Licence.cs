// Stand-in for the BRADATOR server's licence part (see README). It always refuses: no licence is registered,
// and it registers none.
namespace BRADATOR
{
    public class ProductLicenseClass : DataItem, IProductLicense
    {
        public ProductEditions ProductEdition { get; set; }
        public ProductEditionSources ProductEditionSource { get; set; }
        public LicenseTypes LicenseType { get; set; }
        public int ICDDaysLeft { get; set; }
        public int NoDirectoryContacts { get; set; }
        public string Product { get; set; }
        public string SerialNo { get; set; }
        public string Status { get; set; }
        public string Information { get; set; }
        public string RegistrationKey { get; set; }
        public string RegistrationCode { get; set; }
    }

    public class ProductLicenseRequestClass : Request<ProductLicenseClass>, IStandInRequest
    {
        public ReturnCodes Execute(RequestExecutorClass Executor)
        {
            // Nothing registered: one blank item (not registered, no edition) that carries this machine's registration code.
            if (RequestSubType == RequestSubTypes.ReqSTypeProductLicenseGet)
            {
                SetItems(new[] { new ProductLicenseClass { LicenseType = LicenseTypes.LtNotRegisteredVal, ProductEdition = ProductEditions.PelNoneVal, RegistrationCode = Store.Setting("RegistrationCode", string.Empty) } });
                return ReturnCodes.NoErrors;
            }
            foreach (ProductLicenseClass item in m_Items)
                Store.Log("licence registration refused: serial " + item.SerialNo);
            return SetError(ReturnCodes.ErrInvalidSerialNumber, -1, "The licence is not valid");
        }
    }

    public class LicenseDetailsClass : DataItem, ILicenseDetails
    {
        public ProductEditions ProductEdition { get; set; }
        public LicenseTypes LicenseType { get; set; }
        public int EvaluationDays { get; set; }
        public int Contacts { get; set; }
        public int NoOfConsoleQueues { get; set; }
        public int NoOfDirGroups { get; set; }
    }

    public class LicenseDetailsRequestClass : Request<LicenseDetailsClass>, IStandInRequest
    {
        // Nothing is registered: the details say so.
        public ReturnCodes Execute(RequestExecutorClass Executor)
        {
            SetItems(new[] { new LicenseDetailsClass { LicenseType = LicenseTypes.LtNotRegisteredVal, ProductEdition = ProductEditions.PelNoneVal } });
            return ReturnCodes.NoErrors;
        }
    }
}
