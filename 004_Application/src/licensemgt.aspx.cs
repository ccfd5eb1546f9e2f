/*
 * Lets an operator view product licenses and register new ones, either by typing a serial number
 * and a registration key in separate boxes or by uploading an .rgf file of license lines.
 * LoadLicenses sends a get request and binds the returned items to grdvLicenses. btnUpdate_Click
 * builds an update request, sends it through m_BRADATORRequestMgr and reloads the grid on success.
 * Both take the page's write lock; btnUpdate_Click already holds it when it calls LoadLicenses, so
 * it passes Lock false. The two radio buttons decide which inputs are enabled and which branch
 * btnUpdate_Click takes.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;


using ASP;
using BRADATOR;
using System.Web.Profile;



public partial class licensemgt : PageEx, IRequiresSessionState
{

    protected override bool AllowInOffline
    {
        get { return true; }
    }

    /// <summary>
    /// The flag is stored on the master page, so this page and its master share one value.
    /// </summary>
    protected override bool IsOnlineLogin
    {
        get { return ((MasterPage)Master).IsOnlineLogin; }
        set { ((MasterPage)Master).IsOnlineLogin = value; }
    }

    #region Page Controls Methods

    /// <summary>
    /// Three license errors get their own text and hide the details. Every other code goes to the
    /// base mapping, which must assign HideDetails through its out parameter.
    /// </summary>
    protected override string GetCommonErrorString(ReturnCodes Error, out bool HideDetails)
    {
        HideDetails = false;
        switch (Error)
        {
            case ReturnCodes.ErrLicenseAlreadyRegistered:
                HideDetails = true;
                return stringconstants.TEXT_LICENSE_ALREADY_REGESTERED;
            case ReturnCodes.ErrInvalidSerialNumber:
                HideDetails = true;
                return stringconstants.VALIDATION_INVALID_SERIALNUMBER + " " + stringconstants.VALIDATION_REENTER_DETAILS;
            case ReturnCodes.ErrSerialAlreadyInstalled:
                HideDetails = true;
                return stringconstants.TEXT_SERIAL_ALREADY_INSTALLED;

        }
        return base.GetCommonErrorString(Error, out HideDetails);
    }

    protected override void SetErrorText(string txt, bool addBullet)
    {
        if (addBullet)
        {
            txt = CommonDefs.AppendBulletBeforeStr(txt);
        }
        lblError.Text = txt;
        lblError.Visible = true;
    }

    protected override string GetErrorText()
    {
        return lblError.Text;
    }

    /// <summary>
    /// Reads the license list under the write lock, binds it to grdvLicenses and fills
    /// txtRegistrationCode. Pass Lock false when the caller already holds the lock, as
    /// btnUpdate_Click does. A lock failure returns the lock's own code and an exception returns
    /// WinSystemError. On success the returned value comes from the last objRequest.Reset call.
    /// </summary>
    protected ReturnCodes LoadLicenses(bool addColumns, bool Lock)
    {
        ReturnCodes Result = ReturnCodes.WinSystemError;
        int CodeLocation = 101;
        BRADATOR.ProductLicenseRequestClass objRequest = null;
        BRADATOR.ProductLicenseClass objLicense = null;
        PopulateLicenses objPopulateGrid = null;
        try
        {
            Result = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (Result != ReturnCodes.NoErrors)
            {
                CodeLocation = 110;
                // Logged with empty type and detail strings because there is no exception. The
                // lock's own failure code is returned rather than ErrAlreadyReported.
                GlobalLogException((int)BRADATORConstants.AdvanceArchitectureEventLogCategory.AlarmsEvents, CodeLocation, m_ModuleID, this.GetType().Name, "licensemgt.LoadLicenses: Lock failure", "", "");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return Result;
            }
            try
            {
                //Load the grid data
                CodeLocation = 120;
                objRequest = new BRADATOR.ProductLicenseRequestClass();
                objRequest.RequestType = RequestTypes.ReqTypeProductLicense;
                objRequest.RequestSubType = RequestSubTypes.ReqSTypeProductLicenseGet;
                CodeLocation = 130;
                Result = (ReturnCodes)m_BRADATORRequestMgr.ExecuteRequest(objRequest);
                if (Result == ReturnCodes.NoErrors)
                {
                    CodeLocation = 140;
                    // Reset followed by Next moves to the first returned item, which supplies the
                    // registration code shown in txtRegistrationCode.
                    Result = (ReturnCodes)objRequest.Reset();
                    objRequest.Next();
                    CodeLocation = 150;
                    objLicense = (BRADATOR.ProductLicenseClass)objRequest.RequestItem;
                    txtRegistrationCode.Text = objLicense.RegistrationCode;
                    CodeLocation = 160;
                    // A first item with neither Product nor Status counts as no license. Clearing
                    // the request lets the grid show the TEXT_NOLICENSE text set in InitializePage
                    // instead of a blank row.
                    if (string.IsNullOrEmpty(objLicense.Product) && string.IsNullOrEmpty(objLicense.Status))
                    {
                        CodeLocation = 170;
                        objRequest.Clear();
                    }
                    CodeLocation = 180;
                    // Rewinds the request after the Next above, before it is handed to AddData;
                    // Result now holds this Reset's code.
                    Result = (ReturnCodes)objRequest.Reset();

                    CodeLocation = 190;
                    objPopulateGrid = new PopulateLicenses(ref m_BRADATORRequestMgr);

                    CodeLocation = 200;
                    objPopulateGrid.AddData(objRequest);

                    CodeLocation = 210;
                    // addColumns is true only on the first load from InitializePage; the refresh
                    // and post-update reloads pass false.
                    objPopulateGrid.BindWithGrid(ref grdvLicenses, addColumns);
                }
                else
                {
                    CodeLocation = 220;
                    SetStatusTxtAndMgrErrors(stringconstants.TEXT_SERVER_ERROR);
                }
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception ex)
        {
            GlobalLogException((int)BRADATORConstants.AdvanceArchitectureEventLogCategory.AlarmsEvents, CodeLocation, m_ModuleID, this.GetType().Name, "licensemgt.LoadLicenses", ex.GetType().FullName, ex.ToString());
            Result = ReturnCodes.WinSystemError;
            HandlePageException(ex, false);
        }
        finally
        {
            objPopulateGrid = null;
            objRequest = null;
        }
        return Result;
    }

    #endregion

    #region Page Events

    /// <summary>
    /// Runs on every request. It rebuilds the master-page text, the help link and the two image
    /// buttons in the graybar cell; dynamically added controls must be re-created on each request
    /// for their Click events to fire on postback. Button captions and the first license load
    /// happen only on the first request, and the captions then persist in view state.
    /// </summary>
    protected override void InitializePage(object sender, EventArgs e)
    {
        MasterPage parentMaster = ((MasterPage)Master);
        int CodeLocation = 101;
        try
        {
            lblError.Visible = false;
            lblError.Text = string.Empty;

            grdvLicenses.EmptyDataText = stringconstants.TEXT_NOLICENSE;

            // The as-casts give null when a master control is missing; the next member access then
            // throws NullReferenceException, which the catch logs and passes to
            // HandlePageException.
            HtmlAnchor aLink = parentMaster.FindControl("thispage") as HtmlAnchor;
            aLink.Attributes.Add("onclick", "javascript:openhelp('license')");

            Label lblLoggedinAgent = parentMaster.FindControl("lblLoggedinAgent") as Label;
            lblLoggedinAgent.Text = stringconstants.LBL_LOGGEDINUSER + " " + m_BRADATORRequestMgr.LoggedInAgent.LoginName;

            HtmlImage imgLogo = parentMaster.FindControl("imgInfo") as HtmlImage;
            imgLogo.Visible = true;

            Label lblintro = parentMaster.FindControl("lblReqItem") as Label;
            lblintro.Visible = true;

            Label lblblackbar = parentMaster.FindControl("lblblackbar") as Label;
            lblblackbar.Text = stringconstants.LICENSEMANAGEMENT_TITLE;

            parentMaster.mainTitle = stringconstants.LICENSEMANAGEMENT_TITLE;

            ImageButton btnSave = new ImageButton();
            btnSave.ImageUrl = "Images/Save.gif";
            btnSave.Attributes.Add("onmouseover", "this.style.background='#336666'");
            btnSave.Attributes.Add("onmouseout", "this.style.background='silver'");
            btnSave.ToolTip = stringconstants.IMAGE_BTN_UPDATE;
            // btnUpdate_Click takes EventArgs, and delegate parameter contravariance lets it
            // handle ImageClickEventArgs, so the same method serves this image button.
            btnSave.Click += new System.Web.UI.ImageClickEventHandler(btnUpdate_Click);

            ImageButton btnRefreshImage = new ImageButton();
            btnRefreshImage.ImageUrl = "Images/refresh.gif";
            btnRefreshImage.ToolTip = stringconstants.IMAGE_BTN_REFRESH;
            btnRefreshImage.Attributes.Add("onmouseover", "this.style.background='#336666'");
            btnRefreshImage.Attributes.Add("onmouseout", "this.style.background='silver'");
            btnRefreshImage.Click += new System.Web.UI.ImageClickEventHandler(btnRefresh_Click);

            HtmlTableCell cell2 = (HtmlTableCell)parentMaster.FindControl("graybar");
            cell2.Controls.Add(btnSave);
            cell2.Controls.Add(btnRefreshImage);

            RadioButton1.Text = stringconstants.FLD_REGISTRATION_KEY;
            RadioButton2.Text = stringconstants.FLD_REGISTRATION_FILE;

            if (!Page.IsPostBack)
            {
                btnConnect.Text = stringconstants.IMAGE_BTN_CONNECT;
                btnRefresh.Text = stringconstants.IMAGE_BTN_REFRESH;
                btnUpdate.Text = stringconstants.IMAGE_BTN_UPDATE;
                btnUpload.Text = stringconstants.IMAGE_BTN_UPLOAD;
                // The first load adds the grid columns and takes its own lock.
                LoadLicenses(true, true);
            }

        }
        catch (Exception ex)
        {
            GlobalLogException((int)BRADATORConstants.AdvanceArchitectureEventLogCategory.AlarmsEvents, CodeLocation, m_ModuleID, this.GetType().Name, "licensemgt.InitializePage", ex.GetType().FullName, ex.ToString());
            HandlePageException(ex, false);
        }
    }

    /// <summary>
    /// Method for updating the license.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        // Holds the write lock for the whole update, including the LoadLicenses reload, which is
        // therefore called with Lock false. Result becomes NoErrors only when ExecuteRequest
        // succeeds. With neither radio button checked, or with no file chosen, nothing is sent,
        // nothing is reloaded and no message is shown.
        int CodeLocation = 101;

        bool enableConnect = true;
        ReturnCodes Result = ReturnCodes.WinSystemError;
        BRADATOR.ProductLicenseRequestClass objRequest = null;
        BRADATOR.ProductLicenseClass objLicense = null;
        bool Lock = true;
        try
        {
            Result = LockWrite(Lock, CommonDefs.LOCK_TIMEOUT, true);
            if (Result != ReturnCodes.NoErrors)
            {
                GlobalLogException((int)BRADATORConstants.AdvanceArchitectureEventLogCategory.AlarmsEvents, CodeLocation, m_ModuleID, this.GetType().Name, "licensemgt.btnUpdate_Click: Lock failure", "", "");
                SetStatusTxtAndError(stringconstants.TEXT_SERVER_ERROR, stringconstants.TEXT_LOCK_FAILURE);
                return;
            }
            try
            {
                Result = ReturnCodes.WinSystemError;
                if (RadioButton1.Checked)
                {
                    CodeLocation = 110;
                    // All three serial boxes must be filled. The serial error uses SetErrorText,
                    // which replaces the label text, and the key error below appends, so both
                    // messages can appear together.
                    if ((txtSerialNumber1.Text.Equals(string.Empty)) ||
                    (txtSerialNumber2.Text.Equals(string.Empty)) ||
                    (txtSerialNumber3.Text.Equals(string.Empty)))
                    {
                        enableConnect = false;
                        SetErrorText(stringconstants.VALIDATION_SERIALNUMBER, true);
                    }

                    if ((txtRegistrationKey1.Text.Equals(string.Empty)) ||
                        (txtRegistrationKey2.Text.Equals(string.Empty)) ||
                        (txtRegistrationKey3.Text.Equals(string.Empty)) ||
                        (txtRegistrationKey4.Text.Equals(string.Empty)) ||
                        (txtRegistrationKey5.Text.Equals(string.Empty)))
                    {
                        AppendErrorText(stringconstants.VALIDATION_REGISTRATIONKEY, true, true);
                        enableConnect = false;
                    }
                    if (enableConnect)
                    {
                        objRequest = new BRADATOR.ProductLicenseRequestClass();
                        objRequest.RequestType = RequestTypes.ReqTypeProductLicense;
                        objRequest.RequestSubType = RequestSubTypes.ReqSTypeProductLicenseUpdate;


                        objLicense = (BRADATOR.ProductLicenseClass)objRequest.RequestItem;
                        // The pieces are joined without separators and then upper-cased; for
                        // example, boxes "ab", "cd" and "ef" give SerialNo "ABCDEF".
                        objLicense.SerialNo = txtSerialNumber1.Text + txtSerialNumber2.Text + txtSerialNumber3.Text;

                        objLicense.RegistrationKey = txtRegistrationKey1.Text + txtRegistrationKey2.Text +
                                                    txtRegistrationKey3.Text + txtRegistrationKey4.Text +
                                                    txtRegistrationKey5.Text;

                        objLicense.SerialNo = objLicense.SerialNo.ToUpper();
                        objLicense.RegistrationKey = objLicense.RegistrationKey.ToUpper();

                        CodeLocation = 110;
                        Result = (ReturnCodes)m_BRADATORRequestMgr.ExecuteRequest(objRequest);

                        // Validation has passed, so any error label still visible is hidden before
                        // the outcome is shown in the status text.
                        if (lblError.Visible)
                        {
                            lblError.Visible = false;
                        }
                        if (Result == ReturnCodes.NoErrors)
                        {
                            SetStatusTxt(stringconstants.TEXT_UPDATE_COMPLETE);
                        }
                        else
                        {
                            SetStatusTxtCommonMgrErrors();
                        }
                    }
                }
                else if (RadioButton2.Checked)
                {
                    CodeLocation = 120;
                    string Line = string.Empty;
                    bool LineError = false;
                    bool FileUploadError = false;
                    // With no file chosen this branch does nothing, and Result stays
                    // WinSystemError.
                    if (FileUpload1.HasFile)
                    {
                        // GetFileName drops any client-side path. The extension test is an exact,
                        // case-sensitive comparison, so "a.RGF" is rejected and only a lower-case
                        // .rgf passes.
                        string uploadFileName = System.IO.Path.GetFileName(FileUpload1.FileName);
                        string fileExtn = System.IO.Path.GetExtension(uploadFileName);
                        if (fileExtn != ".rgf")
                        {
                            FileUploadError = true;
                        }
                        // The file is saved in a lic folder under the page's mapped path, and
                        // IsInsideFolder must confirm that the combined path resolves inside that
                        // folder before anything is written.
                        string savePath = Server.MapPath("") + @"\lic\";
                        if (!FileUploadError && !IsInsideFolder(savePath, savePath + uploadFileName))
                        {
                            FileUploadError = true;
                        }
                        if (!FileUploadError)
                        {
                            FileUpload1.SaveAs(savePath + uploadFileName);
                            StreamReader objStreamReader = new StreamReader(savePath + uploadFileName);
                            try
                            {
                                objRequest = new BRADATOR.ProductLicenseRequestClass();
                                objRequest.RequestType = RequestTypes.ReqTypeProductLicense;
                                objRequest.RequestSubType = RequestSubTypes.ReqSTypeProductLicenseUpdate;
                                // The request is emptied and rewound so that each valid line can
                                // append one item with AddInfoItems(1) and move onto it with Next.
                                objRequest.Clear();
                                objRequest.Reset();
                                // Reading stops at the first invalid line, and then nothing is
                                // sent. An empty file adds no items and the request is still sent.
                                while ((Line = objStreamReader.ReadLine()) != null)
                                {
                                    if (ValidateLine(Line))
                                    {
                                        objRequest.AddInfoItems(1);
                                        objRequest.Next();
                                        objLicense = (BRADATOR.ProductLicenseClass)objRequest.RequestItem;
                                        // These are the fixed positions that ValidateLine checks.
                                        // A 33-character line is "Reg:" (0-3), ten serial
                                        // characters (4-13), "-" (14) and an 18-character key
                                        // (15-32), since 4+10=14 and 15+18=33.
                                        objLicense.SerialNo = Line.Substring(4, 10);
                                        objLicense.RegistrationKey = Line.Substring(15, 18);
                                    }
                                    else
                                    {
                                        LineError = true;
                                        break;
                                    }
                                }
                                if (LineError)
                                {
                                    AppendErrorText(stringconstants.VALIDATION_INVALID_LICENCES, true, true);
                                }
                                else
                                {
                                    // The reader is closed before File.Delete because an open
                                    // handle blocks deletion; the Dispose in the finally is then
                                    // harmless.
                                    objStreamReader.Close();
                                    System.IO.File.Delete(savePath + uploadFileName);

                                    Result = (ReturnCodes)m_BRADATORRequestMgr.ExecuteRequest(objRequest);

                                    if (Result == ReturnCodes.NoErrors)
                                    {
                                        SetStatusTxt(stringconstants.TEXT_UPDATE_COMPLETE);
                                    }
                                    else
                                    {
                                        SetStatusTxtCommonMgrErrors();
                                    }
                                }
                            }
                            finally
                            {
                                if (objStreamReader != null)
                                    objStreamReader.Dispose();
                            }
                        }
                        else
                        {
                            AppendErrorText(stringconstants.VALIDATION_INVALID_LICENSEFILE, true, true);
                        }
                    }
                }
                // Reloads without taking the lock, since it is held here, and without adding the
                // columns again.
                if (Result == ReturnCodes.NoErrors)
                {
                    LoadLicenses(false, false);
                }
            }
            finally
            {
                UnlockWriteNHeartbeat(Lock);
            }
        }
        catch (Exception ex)
        {
            GlobalLogException((int)BRADATORConstants.AdvanceArchitectureEventLogCategory.AlarmsEvents, CodeLocation, m_ModuleID, this.GetType().Name, "licensemgt.btnUpdate_Click", ex.GetType().FullName, ex.ToString());
            HandlePageException(ex, false);
        }
        finally
        {
            objRequest = null;
            objLicense = null;
        }
    }

    protected void btnUpload_Click(object sender, EventArgs e)
    {
    }

    protected void btnConnect_Click(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Method for Refreshing the page.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnRefresh_Click(object sender, EventArgs e)
    {
        // A refresh takes its own lock and keeps the existing columns.
        LoadLicenses(false, true);
    }
    /// <summary>
    /// Method invoked on changing the license radio button type.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void RadioButton1_CheckedChanged(object sender, EventArgs e)
    {
        // The two radio handlers keep the inputs exclusive. Key mode enables the eight text boxes
        // and disables the upload control, file mode does the reverse, and each handler unchecks
        // the other button.
        FileUpload1.Enabled = false;
        RadioButton2.Checked = false;
        txtRegistrationKey1.Enabled = true;
        txtRegistrationKey2.Enabled = true;
        txtRegistrationKey3.Enabled = true;
        txtRegistrationKey4.Enabled = true;
        txtRegistrationKey5.Enabled = true;
        txtSerialNumber1.Enabled = true;
        txtSerialNumber2.Enabled = true;
        txtSerialNumber3.Enabled = true;
    }

    protected void RadioButton2_CheckedChanged(object sender, EventArgs e)
    {
        RadioButton1.Checked = false;
        txtRegistrationKey1.Enabled = false;
        txtRegistrationKey2.Enabled = false;
        txtRegistrationKey3.Enabled = false;
        txtRegistrationKey4.Enabled = false;
        txtRegistrationKey5.Enabled = false;
        txtSerialNumber1.Enabled = false;
        txtSerialNumber2.Enabled = false;
        txtSerialNumber3.Enabled = false;
        FileUpload1.Enabled = true;
    }

    #endregion

    #region Local Methods

    /// <summary>
    /// Method for validating every line in the Upload Key file.
    /// </summary>
    /// <param name="Line"></param>
    /// <returns></returns>
    private bool ValidateLine(string Line)
    {
        // Returns false unless the line is exactly 33 characters, starts with "Reg:" in any letter
        // case and has "-" at index 14. A line too short for Substring(0, 4) or Line[14] throws,
        // but the length test has already set BlnResult to false, so the catch logs, calls
        // HandlePageException and the method still returns false.
        bool BlnResult = true;
        int CodeLocation = 101;
        try
        {
            if (Line.Length != 33)
            {
                BlnResult = false;
            }
            if (Line.Substring(0, 4).ToLower() != "Reg:".ToLower())
            {
                BlnResult = false;
            }
            if (Line[14].ToString() != "-")
            {
                BlnResult = false;
            }
        }
        catch (Exception ex)
        {
            GlobalLogException((int)BRADATORConstants.AdvanceArchitectureEventLogCategory.AlarmsEvents, CodeLocation, m_ModuleID, this.GetType().Name, "licensemgt.ValidateLine", ex.GetType().FullName, ex.ToString());
            HandlePageException(ex, false);
        }
        return BlnResult;
    }

    /// <summary>
    /// Checks that the given file path lies directly within the given folder.
    /// </summary>
    private static bool IsInsideFolder(string folder, string filePath)
    {
        // Both paths are made absolute so that ".." segments are resolved before comparing. The
        // folder gets exactly one trailing separator, so a sibling such as "lic2" cannot match the
        // "lic" prefix, and the length test rejects the folder itself. For example, with folder
        // "C:\site\lic\", "C:\site\lic\a.rgf" passes, while "C:\site\lic\..\a.rgf" resolves to
        // "C:\site\a.rgf" and fails. The prefix test accepts paths at any depth below the folder.
        string fullFolder = System.IO.Path.GetFullPath(folder).TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
        string fullFile = System.IO.Path.GetFullPath(filePath);
        return fullFile.StartsWith(fullFolder, StringComparison.OrdinalIgnoreCase) && fullFile.Length > fullFolder.Length;
    }


    #endregion
}
