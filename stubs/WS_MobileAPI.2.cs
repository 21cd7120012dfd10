// Second part of the stand-in for the core MobileAPI service (operations the facade calls from its other partial files).
using System;
using System.Data;
using System.Linq;
using System.Web.Services;
using PELMETIA.MobileAPI;

namespace PELMETIA.Stubs
{
    public partial class WS_MobileAPI
    {
        // Correspondent -> rateConfiguration, offlineRate, destination country, pay currency.
        private static readonly string[][] Correspondents =
        {
            new[] { "203", "Y", "", "PAK", "PKR" },
            new[] { "164", "N", "1", "IND", "INR" },
            new[] { "173", "N", "0.01", "BGD", "BDT" },
        };

        // ISO numeric nationality -> ISO alpha-3 code, name.
        private static readonly string[][] Nationalities =
        {
            new[] { "634", "QAT", "QATAR" },
            new[] { "356", "IND", "INDIA" },
            new[] { "586", "PAK", "PAKISTAN" },
            new[] { "050", "BGD", "BANGLADESH" },
            new[] { "608", "PHL", "PHILIPPINES" },
            new[] { "524", "NPL", "NEPAL" },
        };

        [WebMethod]
        public AuthenticateAndFetchDataResponse AuthenticateAndFetchCustomerDetailsWithPIN(SignatureDataMPIN signatureDataWithPIN)
        {
            var r = signatureDataWithPIN;
            if (Empty(r?.mobileNo, r?.mPIN, r?.deviceUID)) return new AuthenticateAndFetchDataResponse { ApiResponse = Refused("mobileNo, mPIN and deviceUID are required") };
            var customer = new FetchCustomerDetail
            {
                REM_CODE = CodeOf(r.mobileNo),
                REM_CCODE = CodeOf(r.companyCode),
                REM_FULLNAME = "CUSTOMER " + r.mobileNo,
                REM_LMOBILE = r.mobileNo,
                REM_GENDER = "M",
                REM_EMAIL = "customer" + r.mobileNo + "@example.com",
                DeviceId = r.deviceUID,
                fcmcode = r.fcmcode,
                IDTYPENAME = "QID",
                IDNO = r.custIDNo,
                STATUS = "A",
                IsFirstLog = "N",
                LastLogInDateTime = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"),
            };
            return new AuthenticateAndFetchDataResponse { ApiResponse = Ok("Customer authenticated", "Mobile " + r.mobileNo + ", device " + r.deviceUID), fetchCustomer = customer };
        }

        [WebMethod]
        public FetchBeneficiaryResponse FetchBeneficiaryList(FetchBeneficiaryRequest fetchBeneficiaryRequest)
        {
            var r = fetchBeneficiaryRequest;
            if (Empty(r?.CustomerID)) return new FetchBeneficiaryResponse { ApiResponse = Refused("CustomerID is required") };
            return new FetchBeneficiaryResponse
            {
                ApiResponse = Ok("Beneficiary list", "Customer " + r.CustomerID + ", device " + r.DeviceID),
                beneData = new[] { Beneficiary(r.CustomerID, "1", "IND", "INR"), Beneficiary(r.CustomerID, "2", "PAK", "PKR") },
            };
        }

        private static FetchBeneficiaryDetail Beneficiary(string customerId, string serial, string country, string currency)
        {
            return new FetchBeneficiaryDetail
            {
                REMITTERID = customerId, BENESERIALNO = serial, DESTCOUCODE = country, DESTINATIONCOUNTRY = country, CURRENCY = currency,
                FIRSTNAME = "BENEFICIARY" + serial, LASTNAME = "OF " + customerId, MOBILENUMBER = "91000000" + serial,
                ACCNO = customerId + "000" + serial, BANKCODE = country + "01", BANKNAME = "BANK OF " + country, BEN_STATUS = "A",
            };
        }

        [WebMethod]
        public FetchProductResponse FetchProductList(FetchProductRequest fetchProductRequest)
        {
            var r = fetchProductRequest;
            if (Empty(r?.DestCountry)) return new FetchProductResponse { ApiResponse = Refused("DestCountry is required") };
            return new FetchProductResponse
            {
                ApiResponse = Ok("Product list", "Country " + r.DestCountry + ", currency " + r.currency + ", delivery type " + r.DeliveryType),
                product = new[] { Product(r, "1", "BANK"), Product(r, "2", "CASH") },
            };
        }

        private static Product Product(FetchProductRequest r, string code, string delivery)
        {
            return new Product
            {
                prodCode = r.DestCountry + code, couCode = r.DestCountry, couName = r.DestCountry, curCode = r.currency, currName = r.currency,
                devlryCode = string.IsNullOrEmpty(r.DeliveryType) ? code : r.DeliveryType, devlryName = delivery, devlryType = delivery,
                MinMobLimit = "10", MaxMobLimit = "10000", CorrBankCode = "203", LCAmountSearch = "Y", FCAmountSearch = "Y", RateBit = "1",
            };
        }

        [WebMethod]
        public FetchBranchResponse FetchBranchListByBank(FetchBranchRequest reqBranch)
        {
            var r = reqBranch;
            if (Empty(r?.country)) return new FetchBranchResponse { ApiResponse = Refused("country is required") };
            return new FetchBranchResponse
            {
                ApiResponse = Ok("Branch list", "Country " + r.country + ", bank " + r.swiftCode + ", branch " + r.branchName + ", district " + r.beneDistrict),
                branch = new[] { Branch(r, "1"), Branch(r, "2") },
            };
        }

        private static Branch Branch(FetchBranchRequest r, string n)
        {
            return new Branch
            {
                BANKNAME = "BANK OF " + r.country, BANKCODE = r.swiftCode, BANKID = r.swiftCode, SWIFTCODE = r.swiftCode,
                BRNAME = (r.branchName + " BRANCH " + n).Trim(), BRCODE = r.country + "BR" + n, BRPHONE = "10000000" + n,
                BRADDRESS = r.beneDistrict + " " + r.country, ROUTECODE = r.swiftCode + n, ROUTETYPE = "IFSC", BBMACCNOLEN = "14",
            };
        }

        [WebMethod]
        public FetchBeneficiaryBankResponse FetchBankListByCou(FetchBankRequest reqBank)
        {
            var r = reqBank;
            if (Empty(r?.cou)) return new FetchBeneficiaryBankResponse { ApiResponse = Refused("cou is required") };
            return new FetchBeneficiaryBankResponse
            {
                ApiResponse = Ok("Bank list", "Country " + r.cou + ", product " + r.ProductCode + ", customer " + r.customerID),
                beneBank = new[]
                {
                    new BENEBANK { CODE = r.cou + "01", BANKNAME = "FIRST BANK OF " + r.cou, ACCNOLEN = "14", KESMPESAVisibilty = "N" },
                    new BENEBANK { CODE = r.cou + "02", BANKNAME = "SECOND BANK OF " + r.cou, ACCNOLEN = "16", KESMPESAVisibilty = "N" },
                },
            };
        }

        [WebMethod]
        public FetchBeneStateResponse FetchStateListByBank(FetchStateRequest reqState)
        {
            var r = reqState;
            if (Empty(r?.bankCode)) return new FetchBeneStateResponse { ApiResponse = Refused("bankCode is required") };
            return new FetchBeneStateResponse
            {
                ApiResponse = Ok("State list", "Bank " + r.bankCode + ", customer " + r.customerID),
                beneState = new[]
                {
                    new BeneBankState { CDE = r.bankCode + "S1", NME = "STATE 1 OF BANK " + r.bankCode, Status = "A" },
                    new BeneBankState { CDE = r.bankCode + "S2", NME = "STATE 2 OF BANK " + r.bankCode, Status = "A" },
                },
            };
        }

        [WebMethod]
        public FetchBeneDistrictResponse FetchDistListByState(FetchDistrictRequest reqDist)
        {
            var r = reqDist;
            if (Empty(r?.beneStateCode)) return new FetchBeneDistrictResponse { ApiResponse = Refused("beneStateCode is required") };
            return new FetchBeneDistrictResponse
            {
                ApiResponse = Ok("District list", "State " + r.beneStateCode + ", bank " + r.beneBankCode + ", customer " + r.customerID),
                beneDistrict = new[]
                {
                    new BeneBankDistrict { CDE = r.beneStateCode + "D1", NME = "DISTRICT 1 OF STATE " + r.beneStateCode, Status = "A" },
                    new BeneBankDistrict { CDE = r.beneStateCode + "D2", NME = "DISTRICT 2 OF STATE " + r.beneStateCode, Status = "A" },
                },
            };
        }

        [WebMethod]
        public AddBeneficiaryResponse AddBeneficiary(AddBeneficiaryRequest addBeneficiaryRequest)
        {
            var r = addBeneficiaryRequest;
            if (Empty(r?.CustomerID, BeneName(r))) return new AddBeneficiaryResponse { ApiResponse = Refused("CustomerID and BeneName (or BeneFirstName) are required"), CustMobile = "0", OTP = "" };
            return BeneficiaryOtp(r, NewNumber(5), "Beneficiary added");
        }

        [WebMethod]
        public AddBeneficiaryResponse UpdateBeneficiary(AddBeneficiaryRequest updateBeneRequest)
        {
            var r = updateBeneRequest;
            if (Empty(r?.CustomerID, r?.BeneID, BeneName(r))) return new AddBeneficiaryResponse { ApiResponse = Refused("CustomerID, BeneID and BeneName (or BeneFirstName) are required"), CustMobile = "0", OTP = "" };
            return BeneficiaryOtp(r, r.BeneID, "Beneficiary updated");
        }

        private static string BeneName(AddBeneficiaryRequest r)
        {
            if (r == null) return null;
            return string.IsNullOrEmpty(r.BeneName) ? (r.BeneFirstName + " " + r.BeneLastName).Trim() : r.BeneName;
        }

        // CustMobile: the request carries no customer mobile, so MobileOf(CustomerID); refusals answer "0" (the facade then sends no SMS).
        private static AddBeneficiaryResponse BeneficiaryOtp(AddBeneficiaryRequest r, string beneId, string message)
        {
            return new AddBeneficiaryResponse
            {
                ApiResponse = Ok(message, "Beneficiary " + beneId + " " + BeneName(r) + " of customer " + r.CustomerID),
                SucessFlag = Success, BenID = beneId, BenName = BeneName(r), OTP = NewNumber(6),
                CustMobile = MobileOf(r.CustomerID), CustName = "CUSTOMER " + r.CustomerID, Email = r.Email,
            };
        }

        [WebMethod]
        public DeleteBeneficiaryResponse DeleteBeneficiary(DeleteBeneficiaryRequest deleteBeneficiaryRequest)
        {
            var r = deleteBeneficiaryRequest;
            if (Empty(r?.CustomerID, r?.BeneSlNo)) return new DeleteBeneficiaryResponse { ApiResponse = Refused("CustomerID and BeneSlNo are required") };
            return new DeleteBeneficiaryResponse { ApiResponse = Ok("Beneficiary deleted", "Beneficiary " + r.BeneSlNo + " of customer " + r.CustomerID), SucessFlag = Success };
        }

        [WebMethod]
        public FetchRateResponse DisplayRate(FetchRateRequest objRate)
        {
            var r = objRate;
            if (Empty(r?.DeviceId)) return new FetchRateResponse { ApiResponse = Refused("DeviceId is required") };
            return new FetchRateResponse
            {
                ApiResponse = Ok("Rates", "Customer " + r.customerID + ", device " + r.DeviceId),
                Rate = new[]
                {
                    new Rate { BC = "INR", Name = "INDIAN RUPEE", Typ = "TT", RateLow = "22.70", RateMin = "22.75", Normal = "22.85", RateMax = "22.90", HighRate = "22.95", IBRRate = "22.85", Opr = "*", Status = "A" },
                    new Rate { BC = "PKR", Name = "PAKISTANI RUPEE", Typ = "TT", RateLow = "76.20", RateMin = "76.30", Normal = "76.40", RateMax = "76.50", HighRate = "76.60", IBRRate = "76.40", Opr = "*", Status = "A" },
                },
            };
        }

        [WebMethod]
        public FetchBeneRateResponse FetchBeneficiaryRate(FetchBeneRateRequest objbeneRate)
        {
            var r = objbeneRate;
            if (Empty(r?.customerID, r?.beneficiaryID)) return new FetchBeneRateResponse { ApiResponse = Refused("customerID and beneficiaryID are required") };
            return new FetchBeneRateResponse
            {
                ApiResponse = Ok("Beneficiary rate", "Beneficiary " + r.beneficiaryID + " of customer " + r.customerID + ", LC " + r.LCAmount + ", FC " + r.FCAmount),
                BeneRate = new[] { new BeneRateCharge { Operator = "*", HORate = 22.85m, BranchRate = 22.85m, TellerRate = 22.80m, TellerMin = 22.70m, TellerMax = 22.90m, CustMin = 10m, CustMax = 10000m, CustChg = 15m, CustChgType = 1, ISPKRAPPLICABLE = "0", REBMSG = "" } },
                SlabCharge = new[] { new BeneSlabCharge { FromAmount = 0m, ToAmount = 5000m, Charge = 15m }, new BeneSlabCharge { FromAmount = 5000.01m, ToAmount = 10000m, Charge = 20m } },
                BeneBackendSlabCharge = new[] { new BeneBackendSlabCharge { FromAmount = 0m, ToAmount = 5000m, Charge = 5m }, new BeneBackendSlabCharge { FromAmount = 5000.01m, ToAmount = 10000m, Charge = 7m } },
                Purpose = new[] { new POTOT { CDE = "1", NME = "FAMILY SUPPORT", Status = "A" }, new POTOT { CDE = "2", NME = "EDUCATION", Status = "A" } },
            };
        }

        [WebMethod]
        public FetchTxnReceiptResponse FetchTXNReceipt(FetchTxnReceiptRequest objReceipt, string sig, string requestbody)
        {
            var r = objReceipt;
            if (Empty(r?.txnRefNo)) return new FetchTxnReceiptResponse { ApiResponse = Refused("txnRefNo is required") };
            var receipt = new TxnReceipt
            {
                txnRefNo = r.txnRefNo, CurrName = "INR", BenMobileNo = "910000001", BenDelvrTypeID = "1", RMStatus = "PAID", BenNicKName = "BENEFICIARY1",
                BeneAccountName = "BENEFICIARY1 OF " + r.customerID, BeneAccountNo = r.customerID + "0001", BeneBank = "BANK OF IND", BeneBranch = "MAIN BRANCH", IFSCCode = "BOI0000001",
                SourceOfIncome = "SALARY", PurposeOfTran = "FAMILY SUPPORT", PayInAmt = "1000.00", PayoutAmt = "22850.00", Rate = "22.85", Charge = "15.00", Discount = "0.00",
                NetAmount = "1015.00", BeneAccountType = "SAVINGS", MarketRate = "22.85", SaveAmount = "0.00",
            };
            return new FetchTxnReceiptResponse { ApiResponse = Ok("Transaction receipt", "Reference " + r.txnRefNo + " of customer " + r.customerID), TxnReceipt = new[] { receipt } };
        }

        [WebMethod]
        public FetchTxnSchReceiptResponse FetchTXNSchoolReceipt(FetchTxnSchReceiptRequest objSchoolReceipt)
        {
            var r = objSchoolReceipt;
            if (Empty(r?.txnRefNo)) return new FetchTxnSchReceiptResponse { ApiResponse = Refused("txnRefNo is required") };
            var receipt = new SchFeeTxnReceipt
            {
                customerID = r.customerID, refNo = r.txnRefNo, studDate = Today(), sstate = "A", sstatus = "PAID", schoolCode = "SCH1", schName = "SCHOOL SCH1",
                applfeeStrct = "1", applyfeeType = "1", annualfeeCheck = "N", fromMonth = "1", toMonth = "2", totalAmount = "1010.00", charge = "10.00", chargeType = "1", schCharge = "10.00", totalAmtNOCharge = "1000.00",
            };
            return new FetchTxnSchReceiptResponse
            {
                ApiResponse = Ok("School fee receipt", "Reference " + r.txnRefNo + " of customer " + r.customerID),
                TxnReceipt = new[] { receipt },
                jsonString = new[] { StudFee(r.customerID, "1", "500.00"), StudFee(r.customerID, "2", "500.00") },
            };
        }

        private static StudFeeSumry StudFee(string parentId, string n, string fee)
        {
            return new StudFeeSumry { studRegNo = "REG" + n, studParentId = parentId, studPayMtd = "1", studSlNo = n, studName = "STUDENT " + n, studStd = "5", studDiv = "A", fee = fee, studStdId = "5" };
        }

        [WebMethod]
        public FetchSchoolListResponse SchoolList(FetchSchoolListRequest objSchool)
        {
            var r = objSchool;
            if (Empty(r?.customerID)) return new FetchSchoolListResponse { ApiResponse = Refused("customerID is required") };
            return new FetchSchoolListResponse
            {
                ApiResponse = Ok("School list", "Customer " + r.customerID + ", device " + r.DeviceId),
                SchoolList = new[]
                {
                    new SchoolList { schoolId = "SCH1", sclNameEng = "FIRST SCHOOL", sclNameArb = "FIRST SCHOOL", sclAddr = "DOHA", sclContPerson = "PRINCIPAL 1" },
                    new SchoolList { schoolId = "SCH2", sclNameEng = "SECOND SCHOOL", sclNameArb = "SECOND SCHOOL", sclAddr = "AL WAKRA", sclContPerson = "PRINCIPAL 2" },
                },
            };
        }

        [WebMethod]
        public FetchSchoolFeeStudResponse SchoolApplFee(FetchSchoolApplFeeRequest objSclAppFee)
        {
            var r = objSclAppFee;
            if (Empty(r?.customerID, r?.schoolCode)) return new FetchSchoolFeeStudResponse { ApiResponse = Refused("customerID and schoolCode are required") };
            return new FetchSchoolFeeStudResponse
            {
                ApiResponse = Ok("School fee details", "School " + r.schoolCode + ", customer " + r.customerID),
                applFee = new[] { new SchoolApplFee { ApplFeeId = "1", ApplFee = "MONTHLY" }, new SchoolApplFee { ApplFeeId = "4", ApplFee = "ANNUAL" } },
                studData = new[] { StudGrid(r.customerID, "1"), StudGrid(r.customerID, "2") },
                schData = new[] { SchoolData(r.schoolCode, "1", "5"), SchoolData(r.schoolCode, "2", "6") },
                schCharge = new[] { new SchoolCharge { SchCharge = "10.00", SchChargeType = "1" }, new SchoolCharge { SchCharge = "1", SchChargeType = "2" } },
                schFeeMonth = new[] { new SchoolFeeMonths { MonID = "1", MonName = "January" }, new SchoolFeeMonths { MonID = "2", MonName = "February" } },
                schFeeQutr = new[] { new SchoolFeeQutr { MonID = "1", MonName = "Quarter 1" }, new SchoolFeeQutr { MonID = "2", MonName = "Quarter 2" } },
                schFeeHalfyrly = new[] { new SchoolFeeHalfYrly { MonID = "1", MonName = "First Half" }, new SchoolFeeHalfYrly { MonID = "2", MonName = "Second Half" } },
                schFeeyrly = new[] { new SchoolFeeYrly { MonID = DateTime.Now.Year.ToString(), MonName = DateTime.Now.Year.ToString() }, new SchoolFeeYrly { MonID = (DateTime.Now.Year + 1).ToString(), MonName = (DateTime.Now.Year + 1).ToString() } },
            };
        }

        private static StudFeeGrid StudGrid(string parentId, string n)
        {
            return new StudFeeGrid { studRegNo = "REG" + n, studParentId = parentId, studPayMtd = "1", studSlNo = n, studName = "STUDENT " + n, studStd = "5", studDiv = "A", fee = "500.00", studStdId = "5" };
        }

        private static SchoolData SchoolData(string schoolCode, string id, string std)
        {
            return new SchoolData { schDetId = id, schCode = schoolCode, schSTD = std, schMonthFee = "500.00", schAnnuFee = "6000.00", SchCmpy = "100" };
        }

        [WebMethod]
        public FetchSchoolFeeGridResponse SchoolFeeList(FetchSchoolFeeGridRequest objSclFeeList)
        {
            var r = objSclFeeList;
            if (Empty(r?.customerID, r?.schoolCode)) return new FetchSchoolFeeGridResponse { ApiResponse = Refused("customerID and schoolCode are required") };
            return new FetchSchoolFeeGridResponse
            {
                ApiResponse = Ok("School fee list", "School " + r.schoolCode + ", customer " + r.customerID),
                SchoolFeeList = new[]
                {
                    new SchoolFeeGrid { refNo = r.customerID + "01", sclRefNo = r.schoolCode, studName = "STUDENT 1", stdard = "5", div = "A", feeType = "Month", Period = "January", Fees = "500.00" },
                    new SchoolFeeGrid { refNo = r.customerID + "02", sclRefNo = r.schoolCode, studName = "STUDENT 2", stdard = "6", div = "B", feeType = "Month", Period = "February", Fees = "500.00" },
                },
            };
        }

        [WebMethod]
        public AddStudentResponse InsertStudent(AddStudentRequest objAddStud)
        {
            var r = objAddStud;
            if (Empty(r?.customerID, r?.regNo, r?.studName)) return new AddStudentResponse { ApiResponse = Refused("customerID, regNo and studName are required") };
            var student = new AddStudentList { studRegNo = r.regNo, studParentId = r.customerID, studPayMtd = "1", studSlNo = string.IsNullOrEmpty(r.studSLNO) ? "1" : r.studSLNO, studName = r.studName, studStd = r.studStd, studDiv = r.studDiv, fee = r.fee, studStdId = r.studstdID, cmpCode = r.companyCode };
            var sibling = new AddStudentList { studRegNo = r.regNo + "S", studParentId = r.customerID, studPayMtd = "1", studSlNo = "2", studName = "SIBLING OF " + r.studName, studStd = r.studStd, studDiv = r.studDiv, fee = r.fee, studStdId = r.studstdID, cmpCode = r.companyCode };
            return new AddStudentResponse { ApiResponse = Ok("Student saved", "Student " + r.regNo + " " + r.studName + " of customer " + r.customerID + " at school " + r.schId), IsDuplicate = "N", studList = new[] { student, sibling } };
        }

        [WebMethod]
        public FetchSchoolFeeTxnResponse InsertSchoolFeeTxn(AddSchoolFeeTxnRequest objSchoolTxn)
        {
            var r = objSchoolTxn;
            if (Empty(r?.CustomerID, r?.schoolCode, r?.totalAmount)) return new FetchSchoolFeeTxnResponse { ApiResponse = Refused("CustomerID, schoolCode and totalAmount are required") };
            string refNo = string.IsNullOrEmpty(r.RefNo) ? NewNumber(10) : r.RefNo;
            return new FetchSchoolFeeTxnResponse { ApiResponse = Ok("School fee transaction saved", "Reference " + refNo + ", school " + r.schoolCode + ", customer " + r.CustomerID + ", amount " + r.totalAmount) };
        }

        [WebMethod]
        public UserChangePwdResponse ChangePassword(UserChangePwdRequest objUser)
        {
            var r = objUser;
            if (Empty(r?.DeviceId)) return new UserChangePwdResponse { ApiResponse = Refused("DeviceId is required"), flag = "Failed" };
            return new UserChangePwdResponse
            {
                ApiResponse = Ok("PIN changed", DeviceText(r.DeviceId)), flag = Success,
                CustomerMail = new[] { new CustomerPwdMail { FULLNAME = "CUSTOMER OF DEVICE " + r.DeviceId, Mobile = MobileOf(r.DeviceId) } },
            };
        }

        [WebMethod]
        public AddTransactionResponse Remittance(AddTransactionRequest RemittanceRequest)
        {
            var r = RemittanceRequest;
            if (Empty(r?.DeviceId)) return new AddTransactionResponse { ApiResponse = Refused("DeviceId is required") };
            return new AddTransactionResponse { ApiResponse = Ok("Transaction added", "Reference " + NewNumber(10) + ", device " + r.DeviceId) };
        }

        [WebMethod]
        public TransactionStatusUpdateResponse RemittanceUpdateStatus(TransactionStatusUpdateRequest reqconfirmRemittance)
        {
            return new TransactionStatusUpdateResponse { ApiResponse = ForDevice(reqconfirmRemittance?.DeviceId, "Transaction status updated") };
        }

        [WebMethod]
        public FetchTxnStatusResponse DisplayTransactionStatus(FetchTransactionStatusRequest objTransactionStatus)
        {
            var r = objTransactionStatus;
            if (Empty(r?.DeviceId)) return new FetchTxnStatusResponse { ApiResponse = Refused("DeviceId is required") };
            return new FetchTxnStatusResponse { ApiResponse = Ok("Transaction status", DeviceText(r.DeviceId)), TxnStatus = "PAID" };
        }

        // The next three requests carry no fields: nothing to check or echo.
        [WebMethod]
        public FetchLPCmpyResponse DisplayLPartnerList(FetchLPCmpyRequest objLpcmpy)
        {
            return new FetchLPCmpyResponse { ApiResponse = Ok("Loyalty partner list") };
        }

        [WebMethod]
        public FetchPromoCodeResponse VerifyPromotionCode(FetchPromoCodeRequest objPromo)
        {
            return new FetchPromoCodeResponse { ApiResponse = Ok("Promotion code verified") };
        }

        [WebMethod]
        public FetchMobBranchResponse FetchMobileBranch(FetchMobBranchRequest fetchMobBr)
        {
            return new FetchMobBranchResponse { ApiResponse = Ok("Mobile branch list") };
        }

        [WebMethod]
        public AddTransReceiptResponse AddTransReceipt(AddTransReceiptRequest TransReceipt)
        {
            var r = TransReceipt;
            if (Empty(r?.transrefno)) return new AddTransReceiptResponse { ApiResponse = Refused("transrefno is required") };
            string customer = r.custid.ToString();
            string xml = Table("Receipts", "Receipt",
                "SOURCETYPE", "M", "RM_TRANSREFNO", r.transrefno, "TTNO", "TT" + r.transrefno, "RM_MADEON", Today(), "PDTDELTYPE", "BANK TRANSFER",
                "RM_REMID", customer, "RM_NAME", "CUSTOMER " + customer, "RM_NATIONALITY", "INDIA", "RM_IDTYPE", "QID", "RM_IDNUMBER", "28435600001", "RM_EXPDATE", "31/12/2030",
                "RM_MOBILENO", MobileOf(customer), "RM_POT", "FAMILY SUPPORT", "SOI", "SALARY", "COMPANY", "EMPLOYER OF " + customer, "PROFESSION", "ENGINEER", "RM_ADDRESS", "DOHA QATAR",
                "BeneAccountName", "BENEFICIARY1 OF " + customer, "CURRENCYAMOUNT", "INR 22,850.00", "RM_FCAMT", "22,850.00", "accountdetails", customer + "0001", "RM_BCRATE", "22.85",
                "BankDetails", "BANK OF IND, MAIN BRANCH", "RATEDIV", "0.0438", "RELATION", "BROTHER", "RM_LCAMT", "1,000.00", "BENNATIONALITY", "INDIA", "RM_CHRG1", "15.00",
                "BEN_DCOUNME", "INDIA", "RM_NETAMOUNT", "1,015.00", "RM_PRODUCT", "INDIA BANK TRANSFER", "RM_PAYTYPENME", "CASH", "VAT", "0.75", "RM_AMTRECEIVED", "1,015.75",
                "CurrentDate", Today(), "CurrentTime", DateTime.Now.ToString("HH:mm:ss"), "STATUS", "PAID", "TERMS", "Terms and conditions apply.");
            return new AddTransReceiptResponse
            {
                ApiResponse = Ok("Receipt created", "Reference " + r.transrefno + " of customer " + customer), flag = Success,
                DtValues = xml, Pdfname = r.transrefno + ".pdf", Pdflinkname = "Receipts/" + r.transrefno + ".pdf",
            };
        }

        // DataSet XML of one row: root and row element names, then column name / value pairs.
        private static string Table(string root, string row, params string[] pairs)
        {
            var table = new DataTable(row);
            for (int i = 0; i < pairs.Length; i += 2) table.Columns.Add(pairs[i]);
            table.Rows.Add(Enumerable.Range(0, pairs.Length / 2).Select(i => (object)pairs[2 * i + 1]).ToArray());
            var set = new DataSet(root);
            set.Tables.Add(table);
            return set.GetXml();
        }

        [WebMethod]
        public DocuploadsResponse Docuploads(DocuploadsRequest objDocuploadrequest)
        {
            var r = objDocuploadrequest;
            if (Empty(r?.custid) || r.CustDoc == null || r.CustDoc.Length == 0) return new DocuploadsResponse { ApiResponse = Refused("custid and CustDoc are required") };
            return new DocuploadsResponse { ApiResponse = Ok("Documents uploaded", "Customer " + r.custid + ": " + string.Join(", ", r.CustDoc.Select(d => d.CustDocName))) };
        }

        [WebMethod]
        public string GetEzeRemitBankData()
        {
            return "[{\"BankCode\":1001,\"BankAssignCode\":\"EZR1001\",\"BankName\":\"FIRST EZEREMIT BANK\",\"Country\":\"PAK\",\"Currency\":\"PKR\"},"
                + "{\"BankCode\":1002,\"BankAssignCode\":\"EZR1002\",\"BankName\":\"SECOND EZEREMIT BANK\",\"Country\":\"PAK\",\"Currency\":\"PKR\"}]";
        }

        [WebMethod]
        public string GetEzeRemitBankTransferModeData()
        {
            return "[{\"BankCode\":1001,\"BankAssignCode\":\"EZR1001\",\"TransferMode\":\"BANK\"},"
                + "{\"BankCode\":1002,\"BankAssignCode\":\"EZR1002\",\"TransferMode\":\"CASH\"}]";
        }

        // The two updates answer nothing (void): there is nothing to store.
        [WebMethod]
        public void UpdateEzrTransferModes(string country, string currency, long BankCode, string BankAssignCode, DataTable DtEzeRemit)
        {
        }

        [WebMethod]
        public void UpdateEzrBranches(string country, string currency, long BankCode, string BankAssignCode, string TransferMode, string DtBranches)
        {
        }

        [WebMethod]
        public FetchTransferModeResponse FetchTransferMode(FetchTransferModeRequest objTransferModeRequest)
        {
            var r = objTransferModeRequest;
            if (Empty(r?.DeviceId)) return new FetchTransferModeResponse { ApiResponse = Refused("DeviceId is required") };
            return new FetchTransferModeResponse { ApiResponse = Ok("Transfer modes", DeviceText(r.DeviceId)), TransferModes = new[] { new TransferMode { CODE = "BANK" }, new TransferMode { CODE = "CASH" } } };
        }

        [WebMethod]
        public FetchEZREZRBranchResponse FetchEZRBranchListByBank(FetchEZREZRBranchRequest objEZRBranch)
        {
            var r = objEZRBranch;
            if (Empty(r?.beneBankCode)) return new FetchEZREZRBranchResponse { ApiResponse = Refused("beneBankCode is required") };
            return new FetchEZREZRBranchResponse
            {
                ApiResponse = Ok("EzeRemit branch list", "Bank " + r.beneBankCode + ", country " + r.country + ", currency " + r.currency + ", transfer mode " + r.transfermode + ", branch " + r.branchName),
                branch = new[] { EzrBranch(r, "1"), EzrBranch(r, "2") },
            };
        }

        private static EZRBranch EzrBranch(FetchEZREZRBranchRequest r, string n)
        {
            return new EZRBranch { BANKCODE = r.beneBankCode, BANKASSIGNCODE = "EZR" + r.beneBankCode, BANKNAME = "EZEREMIT BANK " + r.beneBankCode, BRCODE = r.beneBankCode + "0" + n, BRNAME = (r.branchName + " BRANCH " + n).Trim(), BRSTATE = "STATE " + n, BRDISTRICT = "DISTRICT " + n };
        }

        // The rateInput row drives the facade's live-rate request; rateConfiguration/offlineRate come from Correspondents.
        [WebMethod]
        public APIRateResponse APIRate(APIRaterequest objAPIRaterequest)
        {
            var r = objAPIRaterequest;
            if (Empty(r?.remCode, r?.correspondent)) return new APIRateResponse { ApiResponse = Refused("remCode and correspondent are required") };
            string[] c = Correspondents.FirstOrDefault(x => x[0] == r.correspondent.Trim());
            if (c == null) return new APIRateResponse { ApiResponse = Refused("Correspondent " + r.correspondent + " is not configured") };
            var input = new rateInput
            {
                BM_SHNME = "RATE" + c[0], pdt_servicecod = "GetRate", srv_datetime = DateTime.Now.ToString("ddMMyyyyHHmmss"), entity = "0", BbmWeb = "MOB",
                OrgCountryCode = "QAT", DestCountry = c[3], PayCurName = c[4], SettlementCurCode = "QAR", payerID = c[0], hfDelType = r.product ?? "",
                BankAssCodeValue = "B" + r.beneSLNo, BrassignCodeValue = "BR" + r.beneSLNo, margin = "0.001", Operator = "*", TransferMode = "BANK",
                ISPKRAPPLICABLE = c[4] == "PKR" ? "1" : "0", PKRLIMITLC = 10000m, HIGHERLIMITFC = 760000m, REBSTS = 0, REBMSG = "",
                rateConfiguration = c[1], offlineRate = c[2],
            };
            var output = new rateOutput { Correspondent = c[0], lcAmount = r.LCAmount, fcAmount = r.FCAmount, margin = input.margin, ISPKRAPPLICABLE = input.ISPKRAPPLICABLE, REBMSG = "" };
            return new APIRateResponse
            {
                ApiResponse = Ok("Rate inputs", "Customer " + r.remCode + ", correspondent " + c[0] + ", beneficiary " + r.beneSLNo + ", LC " + r.LCAmount + ", FC " + r.FCAmount),
                rateInput = new[] { input }, rateOutput = new[] { output },
            };
        }

        [WebMethod]
        public FetchPreRegistrationResponse PreRegistration(FetchPreRegistrationRequest PreRegistrationData)
        {
            var r = PreRegistrationData;
            if (Empty(r?.Phone, r?.IDNo)) return new FetchPreRegistrationResponse { ApiResponse = Refused("Phone and IDNo are required") };
            string name = string.IsNullOrEmpty(r.CustomerName) ? "CUSTOMER " + r.Phone : r.CustomerName;
            return new FetchPreRegistrationResponse
            {
                ApiResponse = Ok("OTP sent", "Phone " + r.Phone + ", ID " + r.IDNo + ", name " + name),
                customerId = NewNumber(6), UID = r.IDNo,
                CustomerMail = new[] { new CustomerMail { OTP = NewNumber(6), FULLNAME = name, Mobile = r.Phone, EMail = "customer" + r.Phone + "@example.com" } },
            };
        }

        // Nationality: the lookup XML the facade reads (NUMCODE -> CODE) after its ID check.
        [WebMethod]
        public PreRegistrationOTPResponse PreRegVerifyOTP(PreRegistrationOTPRequest PreRegVerify)
        {
            var r = PreRegVerify;
            if (Empty(r?.Phone, r?.OTP, r?.IDNO)) return new PreRegistrationOTPResponse { ApiResponse = Refused("Phone, OTP and IDNO are required") };
            string rows = string.Concat(Nationalities.Select(n => "<Nationality><NUMCODE>" + n[0] + "</NUMCODE><CODE>" + n[1] + "</CODE><NAME>" + n[2] + "</NAME></Nationality>"));
            return new PreRegistrationOTPResponse
            {
                ApiResponse = Ok("OTP verified", "Phone " + r.Phone + ", ID " + r.IDNO),
                IDNO = r.IDNO, Nationality = "<Nationalities>" + rows + "</Nationalities>",
            };
        }

        [WebMethod]
        public NewCustomerRegResponse NewCustomerRegistration(NewCustomerRegRequest CustomerRegistration)
        {
            var r = CustomerRegistration;
            if (Empty(r?.CustomerFirstName, r?.CustomerMobileNo, r?.CustomerIDNo)) return new NewCustomerRegResponse { ApiResponse = Refused("CustomerFirstName, CustomerMobileNo and CustomerIDNo are required") };
            string preRegId = r.RegCode > 0 ? r.RegCode.ToString() : NewNumber(6);
            string name = (r.CustomerFirstName + " " + r.CustomerMiddleName + " " + r.CustomerLastName).Replace("  ", " ").Trim();
            return new NewCustomerRegResponse { ApiResponse = Ok("Customer registered", "Pre-registration " + preRegId + ", " + name + ", mobile " + r.CustomerMobileNo + ", ID " + r.CustomerIDNo), customerPreRegID = preRegId };
        }

        [WebMethod]
        public VideoUploadResponse VideoUpload(VideoUploadRequest VideoUploadData)
        {
            var r = VideoUploadData;
            if (Empty(r?.customerPreRegID, r?.ImageName)) return new VideoUploadResponse { ApiResponse = Refused("customerPreRegID and ImageName are required") };
            return new VideoUploadResponse { ApiResponse = Ok("Video uploaded", "Pre-registration " + r.customerPreRegID + ", file " + r.ImageName), SucessFlag = Success, customerPreRegID = r.customerPreRegID };
        }

        [WebMethod]
        public ImageUploadResponse ImageUpload(ImageUploadRequest ImageUploadData)
        {
            var r = ImageUploadData;
            if (Empty(r?.customerPreRegID, r?.CustImageUp)) return new ImageUploadResponse { ApiResponse = Refused("customerPreRegID and CustImageUp are required") };
            return new ImageUploadResponse { ApiResponse = Ok("Image uploaded", "Pre-registration " + r.customerPreRegID + ", file " + r.CustImageUp), SucessFlag = Success, customerPreRegID = r.customerPreRegID };
        }

        [WebMethod]
        public DocUploadResponse DocUpload(DocUploadRequest DocUploadData)
        {
            var r = DocUploadData;
            if (Empty(r?.customerPreRegID, r?.IDNo)) return new DocUploadResponse { ApiResponse = Refused("customerPreRegID and IDNo are required") };
            return new DocUploadResponse
            {
                ApiResponse = Ok("Documents uploaded", "Pre-registration " + r.customerPreRegID + ", ID " + r.IDNo + ", name " + r.Name + ", mobile " + r.MobileNo),
                SucessFlag = Success, customerPreRegID = r.customerPreRegID, QIDNumber = r.IDNo, Firstname = r.Name,
            };
        }

        [WebMethod]
        public KycApproveResponse KycApprove(KycApproveRequest KycApproveData)
        {
            var r = KycApproveData;
            if (Empty(r?.customerPreRegID)) return new KycApproveResponse { ApiResponse = Refused("customerPreRegID is required") };
            string remCode = NewNumber(6);
            return new KycApproveResponse { ApiResponse = Ok("KYC approved", "Customer " + remCode + ", pre-registration " + r.customerPreRegID + ", mobile " + r.CustMobileNo + ", ID " + r.CustIIDNo), SucessFlag = Success, RemCode = remCode };
        }

        [WebMethod]
        public FetchRejectKycResponse FetchRejectKycData(FetchRejectKycRequest objFetchRejectKycReq)
        {
            var r = objFetchRejectKycReq;
            if (Empty(r?.PreRegID)) return new FetchRejectKycResponse { ApiResponse = Refused("PreRegID is required") };
            var data = new RejectKycData
            {
                CustomerFirstName = "CUSTOMER", CustomerLastName = r.PreRegID, DOB = "01/01/1990", Nationality = "IND", CountryBirth = "IND", Gender = "M",
                CustomerIDType = "QID", CustomerIDNo = "29035600001", IDExpDate = "31/12/2030", CustomerMobileNo = MobileOf(r.PreRegID), CustomerEmail = "customer" + r.PreRegID + "@example.com",
                CustImageUp = r.PreRegID + "800Selfee.jpeg", FrontImage = r.PreRegID + "800Front.jpeg", BackImage = r.PreRegID + "800Back.jpeg",
            };
            return new FetchRejectKycResponse
            {
                ApiResponse = Ok("Rejected KYC data", "Pre-registration " + r.PreRegID),
                RejectKycData = new[] { data },
                FieldDescription = new[] { new FieldDescription { OrginalFieldID = "1", OrginalFieldName = "FrontImage" }, new FieldDescription { OrginalFieldID = "2", OrginalFieldName = "IDExpDate" } },
                Rejectreason = new[] { new Rejectreason { FieldID = "1", FieldName = "FrontImage", RejectMsg = "Front image of " + r.PreRegID + " is not clear" }, new Rejectreason { FieldID = "2", FieldName = "IDExpDate", RejectMsg = "ID expiry date of " + r.PreRegID + " does not match the ID" } },
            };
        }

        [WebMethod]
        public UpdateRejectKycResponse UpdateRejectKycOperation(UpdateRejectKycRequest objUpdateRejectKyc)
        {
            var r = objUpdateRejectKyc;
            if (Empty(r?.PreRegID, r?.CustomerIDNo)) return new UpdateRejectKycResponse { ApiResponse = Refused("PreRegID and CustomerIDNo are required") };
            return new UpdateRejectKycResponse { ApiResponse = Ok("KYC updated", "Pre-registration " + r.PreRegID + ", ID " + r.CustomerIDNo + ", name " + r.CustomerFirstName + ", mobile " + r.CustomerMobileNo) };
        }

        [WebMethod]
        public FetchParameterResponse FetchParameter(FetchParameterRequest FetchParameterData)
        {
            return new FetchParameterResponse { ApiResponse = ForDevice(FetchParameterData?.DeviceID, "Parameters") };
        }

        // The request carries no fields.
        [WebMethod]
        public FetchFCMCheckResponse FetchFCMCheck(FetchFCMCheckRequest FetchFCMCheckData)
        {
            return new FetchFCMCheckResponse { ApiResponse = Ok("FCM check"), latestDataFetchTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") };
        }

        // A stand-in local (8-digit, without 974) mobile number for a customer or device id: 5 and the id's last 7 digits.
        private static string MobileOf(string id)
        {
            string digits = new string((id ?? "").Where(char.IsDigit).ToArray());
            return "5" + (digits.Length > 7 ? digits.Substring(digits.Length - 7) : digits.PadLeft(7, '0'));
        }

        // The last 6 digits of a number as an int (0 when it has none).
        private static int CodeOf(string number)
        {
            string digits = new string((number ?? "").Where(char.IsDigit).ToArray());
            return digits.Length == 0 ? 0 : int.Parse(digits.Length > 6 ? digits.Substring(digits.Length - 6) : digits);
        }
    }
}
