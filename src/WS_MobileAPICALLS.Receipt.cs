/*
 * Records a transaction receipt through the mobile API layer. When the returned data qualifies, it
 * also writes that data to disk as an A4 PDF receipt. The request is optionally logged and then
 * passed to WS_MobileAPI.AddTransReceipt. The DtValues XML in the response is loaded into a
 * DataSet, and its first row supplies every field of the PDF. The page is built from iTextSharp
 * tables added in page order: header image, reference header, remitter box, beneficiary and
 * transaction box, footer and terms. A failure while building the file replaces the response
 * status with a failure entry, and the row XML and file name are blanked before the response goes
 * back.
 */
using System;
using System.Data;
using System.Web;
using System.Net.Mail;
using System.Web.Services;
using PELMETIA.AppClasses;
using System.Data.SqlClient;
using System.Configuration;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PELMETIA.MobileAPI;
using iTextSharp.text;
using iTextSharp.text.pdf;
namespace PELMETIA
{
    public partial class WS_MobileAPICALLS : System.Web.Services.WebService
    {
        /// <summary>
        /// WebMethod publishes this as an ASMX operation, and the ScriptMethod attribute makes
        /// script callers receive the result serialized as JSON. The object returned is the
        /// backend's own response. Only two things change it: the failure status set in the catch
        /// block and the two fields cleared at the end.
        /// </summary>
        [WebMethod]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public AddTransReceiptResponse AddTransReceipt(AddTransReceiptRequest TransReceipt)
        {
            // A new backend instance is created on every call, so no state is carried between
            // requests.
            MobileAPI.WS_MobileAPI _objMobileAPI = new MobileAPI.WS_MobileAPI();
            MobileAPI.AddTransReceiptResponse _AddTransReceiptResponse = new MobileAPI.AddTransReceiptResponse();           

            // Logging happens only when the setting is exactly "Y". A missing setting reads as
            // null and fails the comparison. The request's deviceId is read here before any check,
            // so a null TransReceipt throws NullReferenceException ahead of the try block and
            // propagates out of the method.
            if (ConfigurationManager.AppSettings["IsDeveloperLogRequired"] == "Y")
            {
                // Json.NET serializes the whole request into the trace, so every field the client
                // sent is written to this log.
                AppLog.TraceService("MobileRequestLog",
                    "DeviceID :" + TransReceipt.deviceId
                     + "   Service : AddTransReceipt Request :" + JsonConvert.SerializeObject(TransReceipt)
                    );
            }  

            SqlCommand SqlCmd = new SqlCommand();
            // The backend call does the actual recording and returns the receipt data. DtValues
            // carries the row as DataSet XML and Pdfname the target file name. The call sits
            // outside the try block, so any exception it throws leaves this method instead of
            // becoming the FAILURE response below.
            _AddTransReceiptResponse = _objMobileAPI.AddTransReceipt(TransReceipt);
            string dtXML = _AddTransReceiptResponse.DtValues;
            string pdfname = _AddTransReceiptResponse.Pdfname;
            string pdflinkname = _AddTransReceiptResponse.Pdflinkname;

           
          
            // Declared outside the try block so the finally clause can close the stream, whichever
            // step of the PDF build fails.
            FileStream fs = null;
            try
            {
                DataSet ds = new DataSet();
                // A null DtValues skips the PDF entirely. The backend response is then returned
                // unchanged, apart from the two fields cleared at the end.
                if (dtXML != null)
                {

                    // ReadXml parses the XML string into DataSet tables. Malformed XML throws,
                    // which the catch block reports as FAILURE.
                    ds.ReadXml(new StringReader(dtXML));

                     // Only the first table's first row is used. The PDF is built when that row
                     // exists and its SOURCETYPE is anything other than "S". For "S", or for an
                     // empty table, nothing is written and no failure is reported. A row without a
                     // SOURCETYPE column makes the indexer throw, which ends in the catch block.
                     if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0
                        && ds.Tables[0].Rows[0]["SOURCETYPE"].ToString() != "S")
                    {
                        DataTable dt = ds.Tables[0];
                        string filename = string.Empty;

                        // A4 is 595 by 842 points. With 30-point margins on every side, the usable
                        // width is 535 points, and the WidthPercentage values below are taken from
                        // that width.
                        Document document = new Document(PageSize.A4, 30, 30, 30, 30);

                        // The path is a plain string join of the configured folder and the file
                        // name, so the setting must end with a directory separator. "D:\out\" +
                        // "A1.pdf" gives "D:\out\A1.pdf", whereas "D:\out" would give
                        // "D:\outA1.pdf". A missing setting throws at ToString and is caught
                        // below.
                        string delPath = ConfigurationManager.AppSettings["ReceiptDownloadLocal"].ToString() + pdfname;
                        // The target path is logged before any file work, so a later failure can
                        // be matched to the file it was writing.
                        AppLog.TraceError("ReceiptDownload", "filepath : " + delPath + " ");
                        // Any earlier receipt with the same name is removed before the new file is
                        // created at that path.
                        if (File.Exists(delPath))
                        {
                            File.Delete(delPath);
                        }
                             fs = new FileStream(ConfigurationManager.AppSettings["ReceiptDownloadLocal"].ToString() + pdfname, FileMode.Create, FileAccess.Write);
                        // The writer has to be bound to the document and the stream before Open.
                        // Everything added to the document reaches fs only through this writer.
                        PdfWriter writer = PdfWriter.GetInstance(document, fs);

                        
                         // Content can be added only after Open, so every document.Add below
                         // depends on this call coming first.
                         document.Open();

                        PdfContentByte cb = writer.DirectContent;
                        // MapPath turns the application-relative path into a physical path on the
                        // server, and GetInstance loads the image from that file URI. A missing
                        // image file throws and leads to the FAILURE response.
                        string imageFilePath = Server.MapPath("~/Resources/Images/Habibheader.jpg");
                        iTextSharp.text.Image gifImage = iTextSharp.text.Image.GetInstance(new System.Uri(imageFilePath));

                        // Logged only after the image has loaded; if loading fails, this trace is
                        // never written.
                        AppLog.TraceError("ReceiptDownload-imgurl", "url - : " + imageFilePath + " ");

                        // ScaleToFit keeps the aspect ratio and shrinks the image to the tighter
                        // of the two limits, so the 65-point height usually governs. For example,
                        // an 800 by 200 image gets factor min(2500/800, 65/200) = 0.325 and is
                        // drawn at 260 by 65 points.
                        gifImage.ScaleToFit(2500f, 65f);
                        gifImage.Alignment = iTextSharp.text.Image.ALIGN_LEFT;

                        var imageFilePath2 = new Uri(imageFilePath);

                        iTextSharp.text.Image.GetInstance(imageFilePath2).SpacingBefore = 20f;

                        PdfPTable table = new PdfPTable(1);
                        float[] arTitle = { 300f };
                        table.DefaultCell.Padding = 5f;
                        table.WidthPercentage = 92;
                        table.SpacingBefore = 20f;
                        table.SetWidths(arTitle);
                        Phrase phrase = new Phrase();
                        phrase.Add(
                                 new Chunk("OBRATRO QATAR INTERNATIONAL EXCHANGES REMIT PAYMENT RECEIPT"
                                 , FontFactory.GetFont(
                                 "TIMES_ROMAN"
                                 , 11
                                 , iTextSharp.text.Font.BOLD
                                 , iTextSharp.text.BaseColor.White
                                 )
                                 )
                                 );

                        PdfPCell cell = new PdfPCell(phrase);

                        cell.HorizontalAlignment = PdfPCell.ALIGN_CENTER;
                        cell.Border = 0;
                        // WebColors.GetRgbColor parses a "#rrggbb" string into an iTextSharp
                        // BaseColor; the section bars below are coloured the same way.
                        cell.BackgroundColor = iTextSharp.text.html.WebColors.GetRgbColor("#c8e3f2");
                        
                        table.AddCell(cell);              

                        //Create Header Row
                        document.Add(gifImage);


                        // Three-column header grid. Cells fill left to right and wrap every three,
                        // so the nine cells added below form three rows. Row one is reference,
                        // caption and TT number; row two is date, "TT RECEIPT" and a blank; row
                        // three is a blank, the PDTDELTYPE value and a blank.
                        PdfPTable tableheader = new PdfPTable(3);
                        tableheader.DefaultCell.Padding = 4f;
                        tableheader.SpacingBefore = 25f;
                        tableheader.WidthPercentage = 92;

                        // The widths are relative. 80 of the 260 total gives the first column
                        // about 31% of the 92% table width, roughly 151 of 492 points, and each of
                        // the other two columns gets about 170 points.
                        float[] arheader = { 80f, 90f, 90f };
                        float[] arHeader2 = { 300f, 90f, 90f };

                        tableheader.SetWidths(arheader);

                        // Every value below is taken from the first row by column name with
                        // ToString. A DBNull prints as an empty string, while a column missing
                        // from the XML throws ArgumentException and sends the build to the catch
                        // block.
                        PdfPCell cheaderreceiptno = new PdfPCell(new Phrase("REF NO   :" + dt.Rows[0]["RM_TRANSREFNO"].ToString(), new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cheaderreceiptno.HorizontalAlignment = 0; //0=Left, 1=Centre, 2=Right
                        cheaderreceiptno.Border = 0;                        
                        tableheader.AddCell(cheaderreceiptno);

                        PdfPCell cheadercardname = new PdfPCell(new Phrase("MOBILE ENTITY         ", new Font(Font.HELVETICA, 9, Font.BOLD)));
                        cheadercardname.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
                        cheadercardname.Border = 0;                        
                        tableheader.AddCell(cheadercardname);

                        PdfPCell cheaderttno = new PdfPCell(new Phrase("TT NO:" + dt.Rows[0]["TTNO"].ToString(), new Font(Font.HELVETICA, 10, Font.BOLD)));
                        cheaderttno.HorizontalAlignment = 2; //0=Left, 1=Centre, 2=Right
                        cheaderttno.Border = 0;                        
                        tableheader.AddCell(cheaderttno);

                        PdfPCell cheaderratecode = new PdfPCell(new Phrase("DATE       :" + dt.Rows[0]["RM_MADEON"].ToString(), new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cheaderratecode.HorizontalAlignment = 0; //0=Left, 1=Centre, 2=Right
                        cheaderratecode.Border = 0;                        
                        tableheader.AddCell(cheaderratecode);

                        PdfPCell cheaderttcount = new PdfPCell(new Phrase("TT RECEIPT", new Font(Font.HELVETICA, 11, Font.BOLD)));
                        cheaderttcount.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
                        cheaderttcount.Border = 0;                        
                        tableheader.AddCell(cheaderttcount);

                        // This blank and the ones after it keep the three-per-row grid aligned;
                        // removing one would shift every later cell into the wrong column.
                        PdfPCell cheadertrantype = new PdfPCell(new Phrase(" ", new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cheadertrantype.HorizontalAlignment = 2; //0=Left, 1=Centre, 2=Right
                        cheadertrantype.Border = 0;                        
                        tableheader.AddCell(cheadertrantype);


                        PdfPCell cheaderLeftSpace = new PdfPCell(new Phrase(" ", new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cheaderLeftSpace.HorizontalAlignment = 2; //0=Left, 1=Centre, 2=Right
                        cheaderLeftSpace.Border = 0;

                        tableheader.AddCell(cheaderLeftSpace);

                        PdfPCell cheadertrantypedescr = new PdfPCell(new Phrase(dt.Rows[0]["PDTDELTYPE"].ToString(), new Font(Font.HELVETICA, 9, Font.BOLD)));
                        cheadertrantypedescr.HorizontalAlignment = 1; //0=Left, 1=Centre, 2=Right
                        cheadertrantypedescr.Border = 0;                        
                        tableheader.AddCell(cheadertrantypedescr);

                        PdfPCell cheaderright = new PdfPCell(new Phrase(" ", new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cheaderright.HorizontalAlignment = 2; //0=Left, 1=Centre, 2=Right
                        cheaderright.Border = 0;                        
                        tableheader.AddCell(cheaderright);

                        document.Add(tableheader);

                        // One-column table used as the "REMITTER DETAILS" section heading, drawn
                        // as a single borderless filled cell.
                        PdfPTable tablesender = new PdfPTable(1);
                        tablesender.SpacingBefore = 10f;
                        tablesender.WidthPercentage = 92;
                        float[] arTitlesender = { 300f };
                        tablesender.SetWidths(arTitlesender);

                        PdfPCell cheadersender = new PdfPCell(new Phrase("REMITTER DETAILS", new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cheadersender.Padding = 5f;
                        cheadersender.Border = 0;
                        cheadersender.BackgroundColor = iTextSharp.text.html.WebColors.GetRgbColor("#7da7d9");
                        cheadersender.HorizontalAlignment = 0;
                        tablesender.AddCell(cheadersender);

                        document.Add(tablesender);


                        // Four-column grid of the remitter's label/value pairs. Cells wrap every
                        // four columns, so the order of the AddCell calls decides where each field
                        // lands, and removing a cell moves all the cells after it.
                        PdfPTable tableSender = new PdfPTable(4);
                        tableSender.SpacingBefore = 5f;
                        tableSender.SpacingAfter = 0f;
                        tableSender.WidthPercentage = 92;

                        float[] arTablesender = { 100f, 100f, 100f, 100f };
                        tableSender.SetWidths(arTablesender);

                        PdfPCell cco = new PdfPCell(new Phrase("CARD NO ", new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cco.Padding = 3f;
                        cco.HorizontalAlignment = 0;
                        // Border values are bit flags of iTextSharp's Rectangle edges: 1 top, 2
                        // bottom, 4 left, 8 right. So 5 is top plus left, the top-left corner of
                        // the box this grid draws.
                        cco.Border = 5;
                        tableSender.AddCell(cco);

                        PdfPCell cco1 = new PdfPCell(new Phrase(dt.Rows[0]["RM_REMID"].ToString(), new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cco1.Padding = 3f;
                        cco1.HorizontalAlignment = 0;
                        // 1 draws only the top edge across the middle columns, and the last cell
                        // in the row uses 9 (top plus right) to close the corner.
                        cco1.Border = 1;
                        tableSender.AddCell(cco1);

                        PdfPCell cco2 = new PdfPCell(new Phrase("", new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cco2.Padding = 3f;
                        cco2.HorizontalAlignment = 0;
                        cco2.Border = 1;
                        tableSender.AddCell(cco2);

                        PdfPCell cco3 = new PdfPCell(new Phrase("", new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cco3.Padding = 3f;
                        cco3.HorizontalAlignment = 0;
                        cco3.Border = 9;
                        tableSender.AddCell(cco3);

                        PdfPCell ccName = new PdfPCell(new Phrase("NAME", new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        ccName.Padding = 3f;
                        ccName.HorizontalAlignment = 0;
                        // Label cells at the left edge use 4 and value cells at the right edge use
                        // 8, so stacked rows draw the sides of the box. Inner cells use 0 and stay
                        // unframed.
                        ccName.Border = 4;
                        tableSender.AddCell(ccName);

                        PdfPCell cc = new PdfPCell(new Phrase(dt.Rows[0]["RM_NAME"].ToString(), new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cc.Padding = 3f;
                        cc.Colspan = 4;
                        cc.HorizontalAlignment = 0;
                        cc.Border = 8;
                        tableSender.AddCell(cc);

                        PdfPCell ccNationality = new PdfPCell(new Phrase("NATIONALITY", new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        ccNationality.Padding = 3f;
                        ccNationality.HorizontalAlignment = 0;
                        ccNationality.Border = 4;
                        tableSender.AddCell(ccNationality);


                        PdfPCell cMobile = new PdfPCell(new Phrase(dt.Rows[0]["RM_NATIONALITY"].ToString(), new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cMobile.Padding = 3f;
                        cMobile.HorizontalAlignment = 0;
                        cMobile.Border = 0;
                        tableSender.AddCell(cMobile);



                        PdfPCell cccompanyID = new PdfPCell(new Phrase("ID TYPE", new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cccompanyID.Padding = 3f;
                        cccompanyID.HorizontalAlignment = 0;
                        cccompanyID.Border = 0;
                        tableSender.AddCell(cccompanyID);

                        PdfPCell ccerr = new PdfPCell(new Phrase(dt.Rows[0]["RM_IDTYPE"].ToString(), new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        ccerr.Padding = 3f;
                        ccerr.HorizontalAlignment = 0;
                        ccerr.Border = 8;
                        tableSender.AddCell(ccerr);



                        PdfPCell ccfVatNo = new PdfPCell(new Phrase("ID NO", new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        ccfVatNo.Padding = 3f;
                        ccfVatNo.HorizontalAlignment = 0;
                        ccfVatNo.Border = 4;
                        tableSender.AddCell(ccfVatNo);

                        PdfPCell ccm = new PdfPCell(new Phrase(dt.Rows[0]["RM_IDNUMBER"].ToString(), new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        ccm.Padding = 3f;
                        ccm.HorizontalAlignment = 0;
                        ccm.Border = 0;                       
                        tableSender.AddCell(ccm);

                        PdfPCell ccSignaturePlaceHolder = new PdfPCell(new Phrase("EXPIRY ON", new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        ccSignaturePlaceHolder.Padding = 3f;
                        ccSignaturePlaceHolder.HorizontalAlignment = 0;
                        ccSignaturePlaceHolder.Border = 0;
                        tableSender.AddCell(ccSignaturePlaceHolder);

                        PdfPCell ccm1 = new PdfPCell(new Phrase(dt.Rows[0]["RM_EXPDATE"].ToString(), new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        ccm1.Padding = 3f;
                        ccm1.HorizontalAlignment = 0;
                        ccm1.Border = 8;
                        tableSender.AddCell(ccm1);
                      

                        PdfPCell cc1Mobile = new PdfPCell(new Phrase("MOBILE", new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cc1Mobile.Padding = 3f;
                        cc1Mobile.HorizontalAlignment = 0;
                        cc1Mobile.Border = 4;
                        tableSender.AddCell(cc1Mobile);

                        PdfPCell cc11 = new PdfPCell(new Phrase(dt.Rows[0]["RM_MOBILENO"].ToString(), new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cc11.Padding = 3f;
                        cc11.HorizontalAlignment = 0;
                        cc11.Border = 0;                        
                        tableSender.AddCell(cc11);

                        PdfPCell cc1Address = new PdfPCell(new Phrase("PURPOSE", new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cc1Address.Padding = 3f;
                        cc1Address.HorizontalAlignment = 0;
                       
                        cc1Address.Border = 0;                       
                        tableSender.AddCell(cc1Address);

                        PdfPCell cc5 = new PdfPCell(new Phrase(dt.Rows[0]["RM_POT"].ToString(), new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cc5.Padding = 3f;
                        cc5.HorizontalAlignment = 0;                      
                        cc5.Border = 8;                      
                        tableSender.AddCell(cc5);

                        PdfPCell cc5SOI = new PdfPCell(new Phrase("SOURCE", new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cc5SOI.Padding = 3f;
                        cc5SOI.HorizontalAlignment = 0;
                        cc5SOI.Border = 4;
                        tableSender.AddCell(cc5SOI);


                        PdfPCell cc5SOI1 = new PdfPCell(new Phrase(dt.Rows[0]["SOI"].ToString(), new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cc5SOI1.Padding = 3f;
                        cc5SOI1.HorizontalAlignment = 0;
                        cc5SOI1.Border = 0;                        
                        tableSender.AddCell(cc5SOI1);

                        PdfPCell cc1Company = new PdfPCell(new Phrase("COMPANY", new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cc1Company.Padding = 3f;
                        cc1Company.HorizontalAlignment = 0;                       
                        cc1Company.Border = 0;                       
                        tableSender.AddCell(cc1Company);

                        PdfPCell cc1Company1 = new PdfPCell(new Phrase(dt.Rows[0]["COMPANY"].ToString(), new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cc1Company1.Padding = 3f;
                        cc1Company1.HorizontalAlignment = 0;                       
                        cc1Company1.Border = 8;                       
                        tableSender.AddCell(cc1Company1);

                        PdfPCell cc1Profession = new PdfPCell(new Phrase("PROFESSION", new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cc1Profession.Padding = 3f;
                        cc1Profession.HorizontalAlignment = 0;                        
                        cc1Profession.Border = 4;                   
                        tableSender.AddCell(cc1Profession);

                        PdfPCell cc1Profession1 = new PdfPCell(new Phrase(dt.Rows[0]["PROFESSION"].ToString(), new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cc1Profession1.Padding = 3f;
                        cc1Profession1.HorizontalAlignment = 0;
                        // Colspan 3 makes the value fill the rest of its row after the one-column
                        // label, so the profession and the address each take a full row.
                        cc1Profession1.Colspan = 3;
                        cc1Profession1.Border = 8;                       
                        tableSender.AddCell(cc1Profession1);

                        PdfPCell cc1Ownership = new PdfPCell(new Phrase("ADDRESS", new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cc1Ownership.Padding = 3f;
                        cc1Ownership.HorizontalAlignment = 0;                      
                        // 6 is bottom plus left. Together with 10 (bottom plus right) on the value
                        // cell, it closes the bottom of the remitter box.
                        cc1Ownership.Border = 6;                      
                        tableSender.AddCell(cc1Ownership);

                        PdfPCell cc1Ownership1 = new PdfPCell(new Phrase(dt.Rows[0]["RM_ADDRESS"].ToString(), new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cc1Ownership1.Padding = 3f;
                        cc1Ownership1.Colspan = 3;
                        cc1Ownership1.HorizontalAlignment = 0;                       
                        cc1Ownership1.Border = 10;                      
                        tableSender.AddCell(cc1Ownership1);



                        document.Add(tableSender);
                        //END OF SENDER
                        PdfPTable tableBeneficiaryTitle = new PdfPTable(2);
                        tableBeneficiaryTitle.SpacingBefore = 5f;
                        tableBeneficiaryTitle.SpacingAfter = 5f;
                        tableBeneficiaryTitle.WidthPercentage = 92;

                        // Two equal relative widths split the 92% width in half, putting one
                        // heading over each half of the four-column grid that follows.
                        float[] ardtablebentitle = { 150f, 150f };
                        tableBeneficiaryTitle.SetWidths(ardtablebentitle);

                        //BENEFICIARY DETAIL TITLE
                        PdfPCell cCountryIcon = new PdfPCell(new Phrase("BENEFICIARY DETAILS", new Font(Font.HELVETICA, 10, Font.NORMAL)));
                        cCountryIcon.Padding = 5f;
                        cCountryIcon.Border = 0;
                        cCountryIcon.BackgroundColor = iTextSharp.text.html.WebColors.GetRgbColor("#e6c6d1");
                        cCountryIcon.HorizontalAlignment = 0;
                        tableBeneficiaryTitle.AddCell(cCountryIcon);

                        PdfPCell cBeneficiaryTitle = new PdfPCell(new Phrase("TRANSACTION DETAILS", new Font(Font.HELVETICA, 10, Font.NORMAL)));
                        cBeneficiaryTitle.Padding = 5f;
                        cBeneficiaryTitle.Border = 0;
                        cBeneficiaryTitle.BackgroundColor = iTextSharp.text.html.WebColors.GetRgbColor("#e6c6d1");
                        cBeneficiaryTitle.HorizontalAlignment = 0;
                        tableBeneficiaryTitle.AddCell(cBeneficiaryTitle);

                        document.Add(tableBeneficiaryTitle);
                        //END OF BENEFICIARY TITLE

                        PdfPTable tablebenficiary = new PdfPTable(4);                       
                        // Four-column grid. Columns one and two carry beneficiary label/value
                        // pairs, and columns three and four carry transaction label/value pairs,
                        // one pair of each per row. Rows wrap every four cells, so adding or
                        // dropping a single cell moves every later field into the other half.
                        tablebenficiary.WidthPercentage = 92;
                        float[] arTablebenficiary = { 100f, 100f, 100f, 100f };
                        tablebenficiary.SetWidths(arTablebenficiary);

                        PdfPCell cben = new PdfPCell(new Phrase("ISSUED TO", new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cben.Padding = 5f;
                        // 5 (top plus left) opens the top-left corner of the box. Each half's
                        // value cell uses 9 (top plus right) to close a top-right corner.
                        cben.Border = 5;
                        cben.HorizontalAlignment = 0;
                        tablebenficiary.AddCell(cben);

                        PdfPCell cben1 = new PdfPCell(new Phrase(dt.Rows[0]["BeneAccountName"].ToString(), new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cben1.Padding = 5f;
                        cben1.Border = 9;
                        cben1.HorizontalAlignment = 0;
                        tablebenficiary.AddCell(cben1);

                        // The third cell shows the text of the CURRENCYAMOUNT column in the label
                        // position, with RM_FCAMT next to it as the value.
                        PdfPCell cben3 = new PdfPCell(new Phrase(dt.Rows[0]["CURRENCYAMOUNT"].ToString(), new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cben3.Padding = 5f;
                        cben3.Border = 1;
                        cben3.HorizontalAlignment = 0;
                        tablebenficiary.AddCell(cben3);

                        PdfPCell cben4 = new PdfPCell(new Phrase(dt.Rows[0]["RM_FCAMT"].ToString(), new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cben4.Padding = 5f;
                        cben4.Border = 9;
                        cben4.HorizontalAlignment = 0;
                        tablebenficiary.AddCell(cben4);


                        PdfPCell ccbacc = new PdfPCell(new Phrase("ACCOUNT DETAILS", new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        ccbacc.Padding = 5f;
                        ccbacc.Border = 4;
                        ccbacc.HorizontalAlignment = 0;
                        tablebenficiary.AddCell(ccbacc);

                        PdfPCell ccbacc1 = new PdfPCell(new Phrase(dt.Rows[0]["accountdetails"].ToString(), new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        ccbacc1.Padding = 5f;
                        ccbacc1.Border = 8;
                        ccbacc1.HorizontalAlignment = 0;
                        tablebenficiary.AddCell(ccbacc1);

                        // RATE(*) and RATE(/) print RM_BCRATE and RATEDIV exactly as the data
                        // gives them; no arithmetic is done on rates or amounts anywhere in this
                        // method.
                        PdfPCell cbenbk = new PdfPCell(new Phrase("RATE(*)", new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cbenbk.Padding = 5f;
                        cbenbk.Border = 4;
                        cbenbk.HorizontalAlignment = 0;
                        tablebenficiary.AddCell(cbenbk);

                        PdfPCell cbenbk1 = new PdfPCell(new Phrase(dt.Rows[0]["RM_BCRATE"].ToString(), new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cbenbk1.Padding = 5f;
                        cbenbk1.Border = 8;                        
                        cbenbk1.HorizontalAlignment = 0;
                        tablebenficiary.AddCell(cbenbk1);

                        PdfPCell ccbbranc = new PdfPCell(new Phrase("BANK DETAILS", new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        ccbbranc.Padding = 5f;
                        ccbbranc.Border = 4;
                        ccbbranc.HorizontalAlignment = 0;
                        tablebenficiary.AddCell(ccbbranc);

                        PdfPCell ccbbranc1 = new PdfPCell(new Phrase(dt.Rows[0]["BankDetails"].ToString(), new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        ccbbranc1.Padding = 5f;
                        ccbbranc1.Border = 8;
                        ccbbranc1.HorizontalAlignment = 0;
                        tablebenficiary.AddCell(ccbbranc1);



                        PdfPCell ccbbranc3 = new PdfPCell(new Phrase("RATE(/)", new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        ccbbranc3.Padding = 5f;
                        ccbbranc3.Border = 0;
                        ccbbranc3.HorizontalAlignment = 0;
                        tablebenficiary.AddCell(ccbbranc3);

                        PdfPCell ccbbranc5 = new PdfPCell(new Phrase(dt.Rows[0]["RATEDIV"].ToString(), new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        ccbbranc5.Padding = 5f;
                        ccbbranc5.Border = 8;
                        ccbbranc5.HorizontalAlignment = 0;
                        tablebenficiary.AddCell(ccbbranc5);

                        PdfPCell cben21 = new PdfPCell(new Phrase("RELATION", new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cben21.Padding = 5f;
                        cben21.Border = 4;
                        cben21.HorizontalAlignment = 0;
                        tablebenficiary.AddCell(cben21);

                        PdfPCell cben22 = new PdfPCell(new Phrase(dt.Rows[0]["RELATION"].ToString(), new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cben22.Padding = 5f;                      
                        cben22.Border = 8;
                        cben22.HorizontalAlignment = 0;
                        tablebenficiary.AddCell(cben22);

                        // The amount, commission and total values are copied as text from
                        // RM_LCAMT, RM_CHRG1 and RM_NETAMOUNT; nothing here checks that they add
                        // up.
                        PdfPCell ccqar = new PdfPCell(new Phrase("QAR AMOUNT", new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        ccqar.Padding = 5f;                       
                        ccqar.Border = 4;
                        ccqar.HorizontalAlignment = 0;
                        tablebenficiary.AddCell(ccqar);

                        PdfPCell ccqar1 = new PdfPCell(new Phrase(dt.Rows[0]["RM_LCAMT"].ToString(), new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        ccqar1.Padding = 5f;                        
                        ccqar1.Border = 8;
                        ccqar1.HorizontalAlignment = 0;
                        tablebenficiary.AddCell(ccqar1);

                        PdfPCell cNationality = new PdfPCell(new Phrase("NATIONALITY", new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cNationality.Padding = 5f;
                        
                        cNationality.Border = 4;
                        cNationality.HorizontalAlignment = 0;
                        tablebenficiary.AddCell(cNationality);

                        PdfPCell cNationality1 = new PdfPCell(new Phrase(dt.Rows[0]["BENNATIONALITY"].ToString(), new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cNationality1.Padding = 5f;
                        
                        cNationality1.Border = 8;                       
                        cNationality1.HorizontalAlignment = 0;
                        tablebenficiary.AddCell(cNationality1);

                        PdfPCell cCommissionqar = new PdfPCell(new Phrase("COMMISSION", new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cCommissionqar.Padding = 5f;
                       
                        cCommissionqar.Border = 4;
                        cCommissionqar.HorizontalAlignment = 0;
                        tablebenficiary.AddCell(cCommissionqar);


                        PdfPCell cCommissionqar1 = new PdfPCell(new Phrase(dt.Rows[0]["RM_CHRG1"].ToString(), new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cCommissionqar1.Padding = 5f;                        
                        cCommissionqar1.Border = 8;
                        cCommissionqar1.HorizontalAlignment = 0;
                        tablebenficiary.AddCell(cCommissionqar1);

                        PdfPCell cCountryCode = new PdfPCell(new Phrase("DESTINATION COUNTRY", new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cCountryCode.Padding = 5f;
                        cCountryCode.Border = 4;
                        cCountryCode.HorizontalAlignment = 0;
                        tablebenficiary.AddCell(cCountryCode);

                        PdfPCell cCountryCode1 = new PdfPCell(new Phrase(dt.Rows[0]["BEN_DCOUNME"].ToString(), new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cCountryCode1.Padding = 5f;
                        cCountryCode1.Border = 8;
                        cCountryCode1.HorizontalAlignment = 0;
                        tablebenficiary.AddCell(cCountryCode1);



                        // Bold font on both label and value sets the net total apart from the
                        // other transaction lines.
                        PdfPCell cben22____ = new PdfPCell(new Phrase("TOTAL IN QAR", new Font(Font.HELVETICA, 9, Font.BOLD)));
                        cben22____.Padding = 5f;
                        cben22____.Border = 4;                       
                        cben22____.HorizontalAlignment = 0;
                        tablebenficiary.AddCell(cben22____);

                        PdfPCell cben23____ = new PdfPCell(new Phrase(dt.Rows[0]["RM_NETAMOUNT"].ToString(), new Font(Font.HELVETICA, 9, Font.BOLD)));
                        cben23____.Padding = 5f;                       
                        cben23____.Border = 8;                        
                        cben23____.HorizontalAlignment = 0;
                        tablebenficiary.AddCell(cben23____);



                        PdfPCell cProductName = new PdfPCell(new Phrase("PRODUCT", new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cProductName.Padding = 5f;
                        cProductName.HorizontalAlignment = 0;
                        cProductName.Border = 4;
                        tablebenficiary.AddCell(cProductName);

                        PdfPCell cProductName1 = new PdfPCell(new Phrase(dt.Rows[0]["RM_PRODUCT"].ToString(), new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cProductName1.Padding = 5f;
                        cProductName1.HorizontalAlignment = 0;                        
                        cProductName1.Border = 0;
                        tablebenficiary.AddCell(cProductName1);

                        PdfPCell cPayMode = new PdfPCell(new Phrase("PAY MODE", new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cPayMode.Padding = 5f;
                        cPayMode.Border = 4;
                        cPayMode.HorizontalAlignment = 0;
                        tablebenficiary.AddCell(cPayMode);

                        PdfPCell cPayMode1 = new PdfPCell(new Phrase(dt.Rows[0]["RM_PAYTYPENME"].ToString(), new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cPayMode1.Padding = 5f;
                        cPayMode1.Border = 8;
                        cPayMode1.HorizontalAlignment = 0;
                        tablebenficiary.AddCell(cPayMode1);

                        decimal dVAT = 0;
                        // The VAT text is parsed with decimal.TryParse under the current culture.
                        // An empty string from DBNull, or any unparsable text, leaves dVAT at 0.
                        bool bVAT = decimal.TryParse(dt.Rows[0]["VAT"].ToString(), out dVAT);

                        // The VAT row is added only for a positive amount, so zero, negative or
                        // unparsable VAT leaves it out. Its four cells (label, amount, two blanks)
                        // fill exactly one row, so the rows after it stay aligned either way.
                        if (dVAT > 0)
                        {
                            PdfPCell cVAT = new PdfPCell(new Phrase("VAT", new Font(Font.HELVETICA, 9, Font.NORMAL)));
                            cVAT.Padding = 5f;
                            // The later Border assignment wins, so this cell ends with 4 (left
                            // edge), like the other left-column labels.
                            cVAT.Border = 0;
                            cVAT.HorizontalAlignment = 0;
                            cVAT.Border = 4;                            
                            tablebenficiary.AddCell(cVAT);


                            // The parsed decimal is printed rather than the column text, so the
                            // output follows decimal.ToString. Under a culture with comma
                            // grouping, "1,250.50" parses to 1250.50 and prints as "1250.50": the
                            // group separator is dropped but the two decimal places are kept.
                            PdfPCell cVAT1 = new PdfPCell(new Phrase(dVAT.ToString(), new Font(Font.HELVETICA, 9, Font.NORMAL)));
                            cVAT1.Padding = 5f;
                            cVAT1.HorizontalAlignment = 0;
                            cVAT1.Border = 8;
                            tablebenficiary.AddCell(cVAT1);


                            // The same blank cell object fills both remaining columns of the VAT
                            // row. Border is set to 4 before the first AddCell and to 0 before the
                            // second.
                            PdfPCell cbenqnr1 = new PdfPCell(new Phrase("", new Font(Font.HELVETICA, 9, Font.NORMAL)));
                            cbenqnr1.Padding = 5f;
                            cbenqnr1.HorizontalAlignment = 0;
                            cbenqnr1.Border = 0;
                            cbenqnr1.Border = 4;
                            tablebenficiary.AddCell(cbenqnr1);

                            cbenqnr1.Border = 0;
                            tablebenficiary.AddCell(cbenqnr1);

                            

                        }
                        // A blank pair in the beneficiary columns, framed left (4) and right (8),
                        // so the box sides continue beside the received-amount pair.
                        PdfPCell cben25 = new PdfPCell(new Phrase("", new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cben25.Padding = 5f;
                        cben25.HorizontalAlignment = 0;
                        cben25.Border = 4;
                        tablebenficiary.AddCell(cben25);

                        PdfPCell cben24 = new PdfPCell(new Phrase("", new Font(Font.HELVETICA, 9, Font.BOLD)));
                        cben24.Padding = 5f;
                        cben24.HorizontalAlignment = 0;
                        cben24.Border = 8;
                        tablebenficiary.AddCell(cben24);



                        // The label repeats the pay type name, so a RM_PAYTYPENME of "CASH" prints
                        // as "CASH RECEIVED".
                        PdfPCell cbenqnr = new PdfPCell(new Phrase(dt.Rows[0]["RM_PAYTYPENME"].ToString() + " RECEIVED", new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cbenqnr.Padding = 5f;
                        cbenqnr.HorizontalAlignment = 0;
                        cbenqnr.Border = 4;
                        tablebenficiary.AddCell(cbenqnr);


                        PdfPCell cbenqnr1_ = new PdfPCell(new Phrase(dt.Rows[0]["RM_AMTRECEIVED"].ToString(), new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cbenqnr1_.Padding = 5f;
                        cbenqnr1_.HorizontalAlignment = 0;                        
                        cbenqnr1_.Border = 8;
                        tablebenficiary.AddCell(cbenqnr1_);

                        // 6 (bottom plus left) and 2 (bottom only) draw the lower edge under the
                        // beneficiary columns.
                        PdfPCell cben42 = new PdfPCell(new Phrase("", new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cben42.Padding = 5f;
                        cben42.Border = 6;
                        cben42.HorizontalAlignment = 0;
                        tablebenficiary.AddCell(cben42);

                        PdfPCell cben43 = new PdfPCell(new Phrase("", new Font(Font.HELVETICA, 9, Font.BOLD)));
                        cben43.Padding = 5f;
                        cben43.Border = 2;
                        cben43.HorizontalAlignment = 0;
                        tablebenficiary.AddCell(cben43);

                        PdfPCell cbenqr1_Currency = new PdfPCell(new Phrase(ToWords(Convert.ToDouble((dt.Rows[0]["RM_AMTRECEIVED"].ToString()).Replace(",", "")), "").ToString().ToUpper(), new Font(Font.HELVETICA, 8, Font.BOLD)));
                        cbenqr1_Currency.Padding = 5f;
                        // 14 is bottom, left and right (2 + 4 + 8), which closes the box beneath
                        // the amount-in-words line.
                        cbenqr1_Currency.Border = 14;
                        cbenqr1_Currency.Colspan = 4;
                        cbenqr1_Currency.HorizontalAlignment = 0;
                        tablebenficiary.AddCell(cbenqr1_Currency);


                        document.Add(tablebenficiary);

                        //FOOTER 
                        PdfPTable tablefooter = new PdfPTable(3);
                        // Footer lines are borderless and centred, and all of their text comes
                        // from the data row.
                        tablefooter.WidthPercentage = 92;                       
                        float[] arTablefooter = { 100f, 100f, 100f};
                        tablefooter.SetWidths(arTablefooter);


                        PdfPCell cfoot1 = new PdfPCell(new Phrase("Customer Copy", new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cfoot1.Border = 0;
                        cfoot1.Colspan = 4;                        
                        cfoot1.HorizontalAlignment = 1;
                        tablefooter.AddCell(cfoot1);

                        // The printed date and time come from the CurrentDate and CurrentTime
                        // columns, not from the web server's clock.
                        PdfPCell cfoot2 = new PdfPCell(new Phrase("Printed On:" + dt.Rows[0]["CurrentDate"].ToString() + " At:" + dt.Rows[0]["CurrentTime"].ToString(), new Font(Font.HELVETICA, 9, Font.NORMAL)));
                        cfoot2.Border = 0;
                        cfoot2.Colspan = 4;
                        cfoot2.HorizontalAlignment = 1;
                        tablefooter.AddCell(cfoot2);

                        PdfPCell cfoot25 = new PdfPCell(new Phrase("Transaction Status:" + dt.Rows[0]["STATUS"].ToString(), new Font(Font.HELVETICA, 9, Font.BOLD)));
                        cfoot25.Border = 0;
                        cfoot25.Colspan = 4;
                        cfoot25.HorizontalAlignment = 1;
                        tablefooter.AddCell(cfoot25);

                        document.Add(tablefooter);

                        //TERMS

                        PdfPTable tabletermasndcond = new PdfPTable(2);
                        tabletermasndcond.SpacingBefore = 5f;
                        tabletermasndcond.WidthPercentage = 92;
                        // Relative widths of 100 and 200 give one third and two thirds of the
                        // table width.
                        float[] artbladvt = { 100f, 200f };
                        tabletermasndcond.SetWidths(artbladvt);

                        document.Add(tabletermasndcond);
                        //terms and conditions

                        PdfPTable tableterms = new PdfPTable(1);
                        tableterms.SpacingBefore = 5f;
                        tableterms.WidthPercentage = 92;

                        // A fixed notice in 7-point type, followed by the row's TERMS text in the
                        // same size.
                        PdfPCell cTerms = new PdfPCell(new Phrase("Receipt should have cashier's stamp and signature. Otherwise receipt will be treated as void.", new Font(Font.HELVETICA, 7, Font.NORMAL)));
                        cTerms.Padding = 3f;
                        cTerms.Border = 0;
                        cTerms.HorizontalAlignment = 0;                        
                        tableterms.AddCell(cTerms);

                        PdfPCell cTerms1 = new PdfPCell(new Phrase(dt.Rows[0]["TERMS"].ToString(), new Font(Font.HELVETICA, 7, Font.NORMAL)));
                        cTerms1.Padding = 0f;
                        cTerms1.Border = 0;
                        cTerms1.HorizontalAlignment = 0;
                        tableterms.AddCell(cTerms1);                      
                        
                        document.Add(tableterms);

                        PdfPTable tablesignatureplaceholder = new PdfPTable(2);
                        tablesignatureplaceholder.SpacingBefore = 20f;
                       
                        tablesignatureplaceholder.SpacingAfter = 20f;
                        tablesignatureplaceholder.WidthPercentage = 92;
                        // 300 to 90 splits the width into about 77% and 23%.
                        float[] arsignatureplaceholder = { 300f, 90f };
                        tablesignatureplaceholder.SetWidths(arsignatureplaceholder);                      

                        // Closing the document writes out the finished PDF, so this call has to
                        // come after the last document.Add.
                        document.Close();
                        fs.Close();
                        writer.Close();
                        
                    }
                }
         

            }
            catch (Exception ex)
            {
                // The full exception text goes to the service error log, while the client only
                // receives the generic message.
                AppLog.TraceService("MObileAPIServiceErrorLog", "AddTransReceipt- Error" +
                     ex.ToString());
                // Only ApiResponse is replaced. Every other field the backend returned, including
                // Pdflinkname, is kept, so the link is still returned when the file was not
                // produced.
                _AddTransReceiptResponse.ApiResponse = GetApiResponse(2, "FAILURE", "Oops, a glitch occurred!");
            }
            finally
            {
                // Runs on both success and failure. Closing a FileStream that is already closed
                // does nothing, so the earlier close on the success path does no harm. A failure
                // part way through leaves whatever was already written in the file at that path.
                if (fs != null) fs.Close();
            }

            // DtValues and Pdfname are cleared so the raw row XML and the server-side file name
            // are not sent to the client. Pdflinkname is left as the backend set it.
            _AddTransReceiptResponse.DtValues = null;
            _AddTransReceiptResponse.Pdfname = null;



            return _AddTransReceiptResponse;
        }
    }
}
