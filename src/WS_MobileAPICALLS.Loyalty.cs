/*
 * Mobile-facing loyalty web methods that hand each request to WS_MobileAPI and return its
 * response. All but AddCustomerLoyaltyRedeem first log the request as JSON when developer logging
 * is switched on. After the inner call, the two redeem methods look only at the first mail entry
 * in the response. A customer redeem with a numeric reference above 4 gets a QR image saved under
 * the QRCODE folder, and a merchant approval with complete contact fields sends a mail to the
 * merchant. GetOutDataValue is a standalone helper that decrypts a Base64 TripleDES value.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.Services;
using System.Configuration;
using System.Web.Services.Protocols;
using System.Web.Script.Services;
using PELMETIA.AppClasses;
using System.Security.Cryptography;
using PELMETIA;


using System.Web.UI;

using System.Web.UI.WebControls;
using System.Net.Mail;
using System.IO;
using System.Text;
using System.Linq;
using System.Drawing;


namespace PELMETIA
{
    public partial class WS_MobileAPICALLS : System.Web.Services.WebService
    {
        #region New Promotion Service 

        /// <summary>
        /// Decrypts Base64 TripleDES text whose key is the MD5 hash of the UTF-32 bytes of a fixed
        /// passphrase, and decodes the result as UTF-32, so the value must have been encrypted with
        /// that same passphrase and both encodings.
        /// </summary>
        public static string GetOutDataValue(string inputValue)
        {
            // Any failure, such as bad Base64, a wrong key or a padding mismatch, is caught and
            // becomes "0", so a caller cannot tell a failure from a plaintext that is itself "0".
            try
            {
                byte[] cipherBytes = Convert.FromBase64String(inputValue);
                string key = "YOUR_DECRYPTION_KEY";
                MD5CryptoServiceProvider hashProvider = new MD5CryptoServiceProvider();
                // MD5 gives 16 bytes, which TripleDES takes as a two-part key, reusing the first 8
                // bytes as its third part.
                byte[] keyHash = hashProvider.ComputeHash(Encoding.UTF32.GetBytes(key));
                hashProvider.Clear();
                // ECB and PKCS7 must match the settings used to encrypt; with any other mode or
                // padding, TransformFinalBlock throws or returns unreadable bytes.
                TripleDESCryptoServiceProvider provider = new TripleDESCryptoServiceProvider
                {
                    Key = keyHash,
                    Mode = CipherMode.ECB,
                    Padding = PaddingMode.PKCS7
                };
                // TransformFinalBlock decrypts the whole buffer in one call and strips the PKCS7
                // padding from the end.
                byte[] plainBytes = provider.CreateDecryptor().TransformFinalBlock(cipherBytes, 0, cipherBytes.Length);
                provider.Clear();
                return Encoding.UTF32.GetString(plainBytes);
            }
            catch
            {
                return "0";
            }
        }

        /// <summary>
        /// Delegates the redeem to WS_MobileAPI and, for a qualifying reference number, writes a QR
        /// image of it to disk; the returned object is exactly the inner response.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public MobileAPI.AddCustomerLoyaltyRedeemResponse AddCustomerLoyaltyRedeem(PELMETIA.MobileAPI.AddCustomerLoyaltyRedeemRequest loyalityPointRedeemRequest)
        {
            PELMETIA.MobileAPI.WS_MobileAPI obj = new PELMETIA.MobileAPI.WS_MobileAPI();
            PELMETIA.MobileAPI.AddCustomerLoyaltyRedeemResponse AddCustomerLoyaltyRedeemResponse = new PELMETIA.MobileAPI.AddCustomerLoyaltyRedeemResponse();
            MobMailLogs.MobMailLog objMail = new MobMailLogs.MobMailLog();
            MailFunctions mailFun = new MailFunctions();
            AddCustomerLoyaltyRedeemResponse = obj.AddCustomerLoyaltyRedeem(loyalityPointRedeemRequest);

            string Ptype = string.Empty;
            string QRCodePath = string.Empty;
            string merchantName = string.Empty;
            string merchantEmail = string.Empty;
            string RefNo = string.Empty;
            string CustEmail = string.Empty;

            // The first entry's refno is parsed as Int64 outside the try block, so a null or
            // non-numeric refno makes the method throw instead of logging. For example, "5" goes
            // on to the QR step, while "4" or "0" skip it.
            if (AddCustomerLoyaltyRedeemResponse.CustLtMail != null && AddCustomerLoyaltyRedeemResponse.CustLtMail.Count() > 0 && Convert.ToInt64(AddCustomerLoyaltyRedeemResponse.CustLtMail[0].refno.ToString()) > 4)
            {
                try
                {
                    RefNo = AddCustomerLoyaltyRedeemResponse.CustLtMail[0].refno.ToString();                
                                      
                    //For live Promotions.. generate the QR image.
                    string refno = AddCustomerLoyaltyRedeemResponse.CustLtMail[0].refno.ToString();
                    QRCoder.QRCodeGenerator generator = new QRCoder.QRCodeGenerator();
                    // ECC level Q lets the code still be read with roughly a quarter of its
                    // modules damaged.
                    QRCoder.QRCode qrcode = new QRCoder.QRCode(generator.CreateQrCode(refno, QRCoder.QRCodeGenerator.ECCLevel.Q));

                    System.Web.UI.WebControls.Image imgQRCode = new System.Web.UI.WebControls.Image();
                    imgQRCode.Height = Unit.Pixel(150);
                    imgQRCode.Width = Unit.Pixel(150);

                    // GetGraphic(20) draws each QR module as 20 by 20 pixels, so the bitmap grows
                    // as the encoded reference gets longer.
                    using (Bitmap bitMap = qrcode.GetGraphic(20))
                    {

                        using (MemoryStream ms = new MemoryStream())
                        {

                          bitMap.Save(ms, System.Drawing.Imaging.ImageFormat.Png);

                          byte[] byteImage = ms.ToArray();
                          // Save leaves the stream at its end, so it is rewound here for
                          // FromStream to read from the first byte; ToArray above copies the bytes
                          // no matter where the position is.
                          ms.Position = 0;
                            
                          using (System.Drawing.Image image= System.Drawing.Image.FromStream(ms))
                          {
                              // The file goes into QRCODE under the application base directory and
                              // is named after the reference number; if that folder is missing,
                              // Save throws and the catch below logs the error.
                              image.Save(AppDomain.CurrentDomain.BaseDirectory.ToString() + @"QRCODE/" + RefNo.ToString()+ ".jpg");
                          }

                          imgQRCode.ImageUrl = "data:image/png;base64," + Convert.ToBase64String(byteImage);
                        }
                        
                    }

                    // Calling ToString on any of these fields when it is null throws
                    // NullReferenceException, which the catch below logs.
                    string merchantname = AddCustomerLoyaltyRedeemResponse.CustLtMail[0].merchantname.ToString();
                    string merchantemail = AddCustomerLoyaltyRedeemResponse.CustLtMail[0].merchantemail.ToString();
                    string customer = AddCustomerLoyaltyRedeemResponse.CustLtMail[0].customer.ToString();
                    string custEmail = AddCustomerLoyaltyRedeemResponse.CustLtMail[0].custEmail.ToString();

                    
                    
                } // End of Try
                catch (Exception Ex)
                {
                    // QR and file errors are only logged, so the client still receives the inner
                    // response.
                    AppLog.TraceService("MObileAPIServiceErrorLog", "AddCustomerLoyaltyRedeem- Error" + Ex.ToString());
                } // End of Catch
            } // End of If

            // Forces a full garbage collection on every call, including calls that skip the QR
            // step.
            GC.Collect();
            return AddCustomerLoyaltyRedeemResponse;
        }//End of Method


        /// <summary>
        /// Delegates merchant approval of a redeem to WS_MobileAPI, then mails the merchant when
        /// the first mail entry carries complete contact details.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public MobileAPI.AddMerchantRedeemResponse AddMerchantRedeemApprove(PELMETIA.MobileAPI.AddMerchantRedeemRequest MerchantRedeemApprove)
        {
            PELMETIA.MobileAPI.WS_MobileAPI obj = new PELMETIA.MobileAPI.WS_MobileAPI();
            PELMETIA.MobileAPI.AddMerchantRedeemResponse MerchantRedeemResponse = new PELMETIA.MobileAPI.AddMerchantRedeemResponse();
            MobMailLogs.MobMailLog objMail = new MobMailLogs.MobMailLog();
            MailFunctions mailFun = new MailFunctions();
                       
            // The comparison is case-sensitive, so only "Y" turns logging on; a missing setting
            // reads as null and skips it.
            if (ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
            {
                AppLog.TraceService("MobileRequestLog", "DeviceID :" + MerchantRedeemApprove.deviceId + "   Service : AddMerchantRedeemApprove Request :" + Newtonsoft.Json.JsonConvert.SerializeObject(MerchantRedeemApprove));
            }

            MerchantRedeemResponse = obj.AddMerchantRedeemApprove(MerchantRedeemApprove);

            string Ptype = string.Empty;
            string QRCodePath = string.Empty;
            string merchantName = string.Empty;
            string merchantEmail = string.Empty;
            string RefNo = string.Empty;
            string CustEmail = string.Empty;

            // For some of the Promotions we need to send Email to the Merchant and Customer:-
            if (MerchantRedeemResponse.MerAppLtMail != null && MerchantRedeemResponse.MerAppLtMail.Count() > 0 && MerchantRedeemResponse.MerAppLtMail[0].custEmail != null && MerchantRedeemResponse.MerAppLtMail[0].customer != null && MerchantRedeemResponse.MerAppLtMail[0].merchantemail != null && MerchantRedeemResponse.MerAppLtMail[0].merchantname != null)
            {
                RefNo = MerchantRedeemResponse.MerAppLtMail[0].refno.ToString();
                merchantName = MerchantRedeemResponse.MerAppLtMail[0].merchantname.ToString();
                merchantEmail = MerchantRedeemResponse.MerAppLtMail[0].merchantemail.ToString();
                string customerName = MerchantRedeemResponse.MerAppLtMail[0].customer.ToString();
                CustEmail = MerchantRedeemResponse.MerAppLtMail[0].custEmail.ToString();

                try
                {                                  
                    //Send Email to Merchant....
                    if (merchantEmail != null)
                    {
                        // Sends the mail with the "MerchantApproveRedeem" key and an empty final
                        // argument; only the merchant address receives a mail here.
                        objMail.SendMail(merchantEmail, merchantName, RefNo, "MerchantApproveRedeem", string.Empty);
                    }

                }
                catch (Exception ex)
                {

                }  // End of Catch

                              

            } //End of IF

            GC.Collect();
            return MerchantRedeemResponse;
        }//End of Method
        
        /// <summary>
        /// Delegates a customer loyalty status change to WS_MobileAPI and returns its response; any
        /// exception reaches the caller.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public MobileAPI.UpdateCustomerLoyalityStatusResponse UpdateCustomerLoyaltyStatus(PELMETIA.MobileAPI.UpdateCustomerLoyalityStatusRequest ChangeCustomerLoyaltyStatus)
        {
            PELMETIA.MobileAPI.WS_MobileAPI obj = new PELMETIA.MobileAPI.WS_MobileAPI();
            PELMETIA.MobileAPI.UpdateCustomerLoyalityStatusResponse CustomerLoyaltyStatusResponse = new PELMETIA.MobileAPI.UpdateCustomerLoyalityStatusResponse();
            MobMailLogs.MobMailLog objMail = new MobMailLogs.MobMailLog();
            MailFunctions mailFun = new MailFunctions();

            try
            {
                if (ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppLog.TraceService("MobileRequestLog", "DeviceID :" + ChangeCustomerLoyaltyStatus.deviceId + "   Service : UpdateCustomerLoyaltyStatus Request :" + Newtonsoft.Json.JsonConvert.SerializeObject(ChangeCustomerLoyaltyStatus));
                }

                CustomerLoyaltyStatusResponse = obj.UpdateCustomerLoyaltyStatus(ChangeCustomerLoyaltyStatus);

                string Ptype = string.Empty;
                string QRCodePath = string.Empty;
                string merchantName = string.Empty;
                string merchantEmail = string.Empty;
                string RefNo = string.Empty;
                string CustEmail = string.Empty;

                // The first cancel entry's fields are read only when all four contact fields are
                // present.
                if (CustomerLoyaltyStatusResponse.CustCancelLtMail != null && CustomerLoyaltyStatusResponse.CustCancelLtMail.Count() > 0 && CustomerLoyaltyStatusResponse.CustCancelLtMail[0].custEmail != null && CustomerLoyaltyStatusResponse.CustCancelLtMail[0].customer != null && CustomerLoyaltyStatusResponse.CustCancelLtMail[0].merchantemail != null && CustomerLoyaltyStatusResponse.CustCancelLtMail[0].merchantname != null)
                {
                    // A null refno throws here; the catch below rethrows it to the caller.
                    RefNo = CustomerLoyaltyStatusResponse.CustCancelLtMail[0].refno.ToString();
                    merchantName = CustomerLoyaltyStatusResponse.CustCancelLtMail[0].merchantname.ToString();
                    merchantEmail = CustomerLoyaltyStatusResponse.CustCancelLtMail[0].merchantemail.ToString();
                    string customerName = CustomerLoyaltyStatusResponse.CustCancelLtMail[0].customer.ToString();
                    CustEmail = CustomerLoyaltyStatusResponse.CustCancelLtMail[0].custEmail.ToString();

                } //End of IF
                
            } // End of Try
            catch (Exception ex)
            {
                // A bare throw keeps the original stack trace, and GC.Collect below is skipped
                // whenever an exception leaves the method.
                throw;
            } // End of Catch

            GC.Collect();
            return CustomerLoyaltyStatusResponse;
        }//End of Method


        /// <summary>
        /// Returns the merchant list that WS_MobileAPI builds for the request, after optional
        /// request logging.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public MobileAPI.FetchMerchantResponse DisplayMerchantList(PELMETIA.MobileAPI.FetchMerchantRequest MerchantList)
        {
            PELMETIA.MobileAPI.WS_MobileAPI obj = new PELMETIA.MobileAPI.WS_MobileAPI();
            PELMETIA.MobileAPI.FetchMerchantResponse FetchMerchantResponse = new PELMETIA.MobileAPI.FetchMerchantResponse();
            try
            {
                if (ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
                {
                    AppLog.TraceService("MobileRequestLog", "DeviceID :" + MerchantList.deviceId + "   Service : DisplayMerchantList Request :" + Newtonsoft.Json.JsonConvert.SerializeObject(MerchantList));
                }

                FetchMerchantResponse = obj.DisplayMerchantList(MerchantList);

                

                // Because this call sits inside the try, the collection runs only after a
                // successful fetch.
                GC.Collect();
            } // End of Try
            catch (Exception ex)
            {
                // Rethrows unchanged, so the caller gets the original exception from logging or
                // the inner call.
                throw;
            } // End of Catch            

            return FetchMerchantResponse;

        }//End of Method
       #endregion

    }//End of Web Service MobileAPICALLS
}//End of Namespace PELMETIA
