/*
 * Fills a two-column table (description, status) with the steps of an automatic upgrade of an
 * external source and binds it to a GridView. AddData adds rows in a fixed order: stopping the
 * LDAP service and disabling contact sync, then one row per sub upgrade manager, then enabling
 * contact sync and restarting the service. The isUpgraded flag chooses between two views. The
 * before view lists only the steps that apply, all as pending. The after view derives complete,
 * failed or pending from the manager's flags and LastError. RefreshGrid runs AddData and then
 * BindWithGrid, and GetGridColumnWidth sizes the two columns.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
using System.Data;
using BRADATOR;

/// <summary>
/// This file contains the implementation of PopulateAutoUpgradeGrid class in ACE GUI.
/// </summary>

public class PopulateAutoUpgradeGrid : PopulateGridControl
{
    /// <summary>
    /// ClearOnAddVal decides whether each AddData call empties the table and stores the manager as
    /// grid data, or appends to the rows already there.
    /// </summary>
    public PopulateAutoUpgradeGrid(ref BRADATORRequestManager BRADATORRequestMgr, bool ClearOnAddVal)
        : base(ref BRADATORRequestMgr)
    {
        m_ClearOnAdd = ClearOnAddVal;
    }

    /// <summary>
    /// Both base overloads do nothing here; rows come only from the ICUCMAutoUpgradeMgr overload.
    /// </summary>
    public override void AddData(IRequest RequestObj)
    {
    }

    public override void AddData(IResponse ResponseObj)
    {
    }

    public void AddData(ICUCMAutoUpgradeMgr objCUCMAutoUpgradeMgr, bool isUpgraded)
    {
        // currentLine moves forward through the method so a logged exception shows which stage
        // failed, e.g. 170 while the sub-manager rows are built.
        int currentLine = 101;
        DataRow row = null;
        IEnumerator objEnum = null;
        // This cast runs before the try, so if it throws, AddData does not log it and RefreshGrid
        // catches it instead.
        ICUCMExtSourceUpgradeMgr objCUCMExtSourceUpgradeMgr = (ICUCMExtSourceUpgradeMgr)objCUCMAutoUpgradeMgr.ExtSourceUpgradeMgr;
        try
        {
            if (m_ClearOnAdd)
            {
                // With clearing on, earlier rows are dropped and m_GridData is replaced by the
                // manager now being shown.
                currentLine = 110;
                this.Clear();
                m_GridData = objCUCMAutoUpgradeMgr;
            }

            currentLine = 120;
            // Columns are added on every call before any row is written; the row indexers below
            // use the same two constants.
            this.AddColumn(stringconstants.LBL_CUCMUPGRADE_DESCRIPTION, typeof(string));
            this.AddColumn(stringconstants.TEXT_STATUS, typeof(string));

            currentLine = 130;
            // Before the upgrade, a row appears only for a step that applies. A plugin not in
            // SubSystemStopped needs stopping, and an active source needs contact sync disabled;
            // if neither holds, no pre-step rows appear.
            if (!isUpgraded)
            {
                if (objCUCMExtSourceUpgradeMgr.LDAPPluginStatus != ServiceStateType.SubSystemStopped)
                {
                    row = this.AddRow();
                    row[stringconstants.LBL_CUCMUPGRADE_DESCRIPTION] = stringconstants.TEXT_CUCMUPGRADE_STOPLDAPSERVICE;
                    row[stringconstants.TEXT_STATUS] = stringconstants.TEXT_CUCMUPGRADE_PENDING;
                }
                if (objCUCMExtSourceUpgradeMgr.SourceActive)
                {
                    row = this.AddRow();
                    row[stringconstants.LBL_CUCMUPGRADE_DESCRIPTION] = stringconstants.TEXT_CUCMUPGRADE_DISABLECONTACTSYNC;
                    row[stringconstants.TEXT_STATUS] = stringconstants.TEXT_CUCMUPGRADE_PENDING;
                }
            }
            else
            {
                // After the upgrade the first matching case wins. Stopped with StartLDAPPlugin set
                // is complete; otherwise a disable-failed LastError is failed; otherwise running
                // with StartLDAPPlugin set is complete. With StartLDAPPlugin false and no matching
                // error, no row is added. E.g. Running, StartLDAPPlugin true and LastError
                // NoErrors give complete.
                if (objCUCMExtSourceUpgradeMgr.LDAPPluginStatus == ServiceStateType.SubSystemStopped && objCUCMExtSourceUpgradeMgr.StartLDAPPlugin)
                {
                    row = this.AddRow();
                    row[stringconstants.LBL_CUCMUPGRADE_DESCRIPTION] = stringconstants.TEXT_CUCMUPGRADE_STOPLDAPSERVICE;
                    row[stringconstants.TEXT_STATUS] = stringconstants.TEXT_CUCMUPGRADE_COMPLETE;
                }
                else if (((IBaseAutoObject)objCUCMAutoUpgradeMgr).LastError == ReturnCodes.ErrCUCMPluginDisableFailed)
                {
                    row = this.AddRow();
                    row[stringconstants.LBL_CUCMUPGRADE_DESCRIPTION] = stringconstants.TEXT_CUCMUPGRADE_STOPLDAPSERVICE;
                    row[stringconstants.TEXT_STATUS] = stringconstants.TEXT_CUCMUPGRADE_FAILED;
                }
                else if (objCUCMExtSourceUpgradeMgr.LDAPPluginStatus == ServiceStateType.SubSystemRunning && objCUCMExtSourceUpgradeMgr.StartLDAPPlugin)
                {
                    row = this.AddRow();
                    row[stringconstants.LBL_CUCMUPGRADE_DESCRIPTION] = stringconstants.TEXT_CUCMUPGRADE_STOPLDAPSERVICE;
                    row[stringconstants.TEXT_STATUS] = stringconstants.TEXT_CUCMUPGRADE_COMPLETE;
                }

                // The same first-match rule applies to contact sync. Inactive with ActivateSource
                // set is complete, then an enable-failed LastError is failed, then active with
                // ActivateSource set is complete.
                if (!objCUCMExtSourceUpgradeMgr.SourceActive && objCUCMExtSourceUpgradeMgr.ActivateSource)
                {
                    row = this.AddRow();
                    row[stringconstants.LBL_CUCMUPGRADE_DESCRIPTION] = stringconstants.TEXT_CUCMUPGRADE_DISABLECONTACTSYNC;
                    row[stringconstants.TEXT_STATUS] = stringconstants.TEXT_CUCMUPGRADE_COMPLETE;
                }
                else if (((IBaseAutoObject)objCUCMAutoUpgradeMgr).LastError == ReturnCodes.ErrCUCMPluginEnableFailed)
                {
                    row = this.AddRow();
                    row[stringconstants.LBL_CUCMUPGRADE_DESCRIPTION] = stringconstants.TEXT_CUCMUPGRADE_DISABLECONTACTSYNC;
                    row[stringconstants.TEXT_STATUS] = stringconstants.TEXT_CUCMUPGRADE_FAILED;
                }
                else if (objCUCMExtSourceUpgradeMgr.SourceActive && objCUCMExtSourceUpgradeMgr.ActivateSource)
                {
                    row = this.AddRow();
                    row[stringconstants.LBL_CUCMUPGRADE_DESCRIPTION] = stringconstants.TEXT_CUCMUPGRADE_DISABLECONTACTSYNC;
                    row[stringconstants.TEXT_STATUS] = stringconstants.TEXT_CUCMUPGRADE_COMPLETE;
                }
            }

            currentLine = 150;
            // The sub upgrade managers are walked from the start after Reset, and each one yields
            // one row.
            objEnum = (IEnumerator)((IUpgradeMgr)objCUCMAutoUpgradeMgr.ExtSourceUpgradeMgr).UpgradeMgrs;
            objEnum.Reset();

            currentLine = 160;
            // Labels are picked by the enumerator's CurrentIndex, so this list order must match
            // the sub-manager order. An index past the five entries makes ArrayList throw, which
            // ends row building through the catch below.
            System.Collections.ArrayList arrayMsgs = new System.Collections.ArrayList();
            arrayMsgs.Add(stringconstants.TEXT_CUCMUPGRADE_UPDATECUCMVERSION);
            arrayMsgs.Add(stringconstants.TEXT_CUCMUPGRADE_UPDATECUCMSRC);
            arrayMsgs.Add(stringconstants.TEXT_CUCMUPGRADE_UPDATELDAPDIRPROP);
            arrayMsgs.Add(stringconstants.TEXT_CUCMUPGRADE_UPDATESRCRULES);
            arrayMsgs.Add(stringconstants.TEXT_CUCMUPGRADE_UPDATEFLDMAPPING);

            currentLine = 170;
            while (objEnum.Next() == ReturnCodes.NoErrors)
            {
                row = this.AddRow();
                row[stringconstants.LBL_CUCMUPGRADE_DESCRIPTION] = arrayMsgs[objEnum.CurrentIndex];
                // Status is tested in the order pending, completed, incomplete, and the first true
                // flag wins.
                if (((IUpgradeMgr)((IUpgradeMgrsCollection)((IUpgradeMgr)objCUCMAutoUpgradeMgr.ExtSourceUpgradeMgr).UpgradeMgrs).CurrentUpgradeMgr).IsPending)
                {
                    row[stringconstants.TEXT_STATUS] = stringconstants.TEXT_CUCMUPGRADE_PENDING;
                }
                else if (((IUpgradeMgr)((IUpgradeMgrsCollection)((IUpgradeMgr)objCUCMAutoUpgradeMgr.ExtSourceUpgradeMgr).UpgradeMgrs).CurrentUpgradeMgr).IsCompleted)
                {
                    row[stringconstants.TEXT_STATUS] = stringconstants.TEXT_CUCMUPGRADE_COMPLETE;
                }
                else if (((IUpgradeMgr)((IUpgradeMgrsCollection)((IUpgradeMgr)objCUCMAutoUpgradeMgr.ExtSourceUpgradeMgr).UpgradeMgrs).CurrentUpgradeMgr).IsIncomplete)
                {
                    row[stringconstants.TEXT_STATUS] = stringconstants.TEXT_CUCMUPGRADE_INCOMPLETE;
                }
                else
                {
                    // When no flag is set, the row keeps an empty status cell and only a general
                    // log entry records it.
                    m_BRADATORRequestMgr.LogEvent(LogLevels.GeneralLog, currentLine, m_ModuleID, this.GetType().Name, "PopulateAutoUpgradeGrid.AddData", "CUCM Upgrade Status not found for Description: "+arrayMsgs[objEnum.CurrentIndex]);
                }
            }

            currentLine = 180;
            // Before the upgrade the post-steps mirror the pre-steps. An active source gives an
            // enable-contact-sync row and a plugin not stopped gives a restart row, both pending.
            if (!isUpgraded)
            {
                if (objCUCMExtSourceUpgradeMgr.SourceActive)
                {
                    row = this.AddRow();
                    row[stringconstants.LBL_CUCMUPGRADE_DESCRIPTION] = stringconstants.TEXT_CUCMUPGRADE_ENABLECONTACTSYNC;
                    row[stringconstants.TEXT_STATUS] = stringconstants.TEXT_CUCMUPGRADE_PENDING;
                }
                if (objCUCMExtSourceUpgradeMgr.LDAPPluginStatus != ServiceStateType.SubSystemStopped)
                {
                    row = this.AddRow();
                    row[stringconstants.LBL_CUCMUPGRADE_DESCRIPTION] = stringconstants.TEXT_CUCMUPGRADE_RESTARTLDAPSERVICE;
                    row[stringconstants.TEXT_STATUS] = stringconstants.TEXT_CUCMUPGRADE_PENDING;
                }
            }
            else
            {
                // After the upgrade, ActivateSource decides the enable row: a source now active is
                // complete and one still inactive is failed. Without ActivateSource, an
                // enable-failed LastError shows it as pending; otherwise no row is added.
                if (objCUCMExtSourceUpgradeMgr.SourceActive && objCUCMExtSourceUpgradeMgr.ActivateSource)
                {
                    row = this.AddRow();
                    row[stringconstants.LBL_CUCMUPGRADE_DESCRIPTION] = stringconstants.TEXT_CUCMUPGRADE_ENABLECONTACTSYNC;
                    row[stringconstants.TEXT_STATUS] = stringconstants.TEXT_CUCMUPGRADE_COMPLETE;
                }
                else if (!objCUCMExtSourceUpgradeMgr.SourceActive && objCUCMExtSourceUpgradeMgr.ActivateSource)
                {
                    row = this.AddRow();
                    row[stringconstants.LBL_CUCMUPGRADE_DESCRIPTION] = stringconstants.TEXT_CUCMUPGRADE_ENABLECONTACTSYNC;
                    row[stringconstants.TEXT_STATUS] = stringconstants.TEXT_CUCMUPGRADE_FAILED;
                }
                else if (((IBaseAutoObject)objCUCMAutoUpgradeMgr).LastError == ReturnCodes.ErrCUCMPluginEnableFailed)
                {
                    row = this.AddRow();
                    row[stringconstants.LBL_CUCMUPGRADE_DESCRIPTION] = stringconstants.TEXT_CUCMUPGRADE_ENABLECONTACTSYNC;
                    row[stringconstants.TEXT_STATUS] = stringconstants.TEXT_CUCMUPGRADE_PENDING;
                }
                // For the restart row, running with StartLDAPPlugin set is complete and stopped
                // with it set is failed. Without it, a disable-failed LastError shows pending.
                if (objCUCMExtSourceUpgradeMgr.LDAPPluginStatus == ServiceStateType.SubSystemRunning && objCUCMExtSourceUpgradeMgr.StartLDAPPlugin)
                {
                    row = this.AddRow();
                    row[stringconstants.LBL_CUCMUPGRADE_DESCRIPTION] = stringconstants.TEXT_CUCMUPGRADE_RESTARTLDAPSERVICE;
                    row[stringconstants.TEXT_STATUS] = stringconstants.TEXT_CUCMUPGRADE_COMPLETE;
                }
                else if (objCUCMExtSourceUpgradeMgr.LDAPPluginStatus == ServiceStateType.SubSystemStopped && objCUCMExtSourceUpgradeMgr.StartLDAPPlugin)
                {
                    row = this.AddRow();
                    row[stringconstants.LBL_CUCMUPGRADE_DESCRIPTION] = stringconstants.TEXT_CUCMUPGRADE_RESTARTLDAPSERVICE;
                    row[stringconstants.TEXT_STATUS] = stringconstants.TEXT_CUCMUPGRADE_FAILED;
                }
                else if (((IBaseAutoObject)objCUCMAutoUpgradeMgr).LastError == ReturnCodes.ErrCUCMPluginDisableFailed)
                {
                    row = this.AddRow();
                    row[stringconstants.LBL_CUCMUPGRADE_DESCRIPTION] = stringconstants.TEXT_CUCMUPGRADE_RESTARTLDAPSERVICE;
                    row[stringconstants.TEXT_STATUS] = stringconstants.TEXT_CUCMUPGRADE_PENDING;
                }
            }
        }
        catch (Exception e)
        {
            // The exception is logged when a manager exists and then swallowed. Rows added before
            // it stay in the table, and AddData returns normally.
            if (m_BRADATORRequestMgr != null)
            {
                m_BRADATORRequestMgr.GlobalLogException(10100, currentLine, m_ModuleID, this.GetType().Name, "PopulateAutoUpgradeGrid.AddData", e.GetType().FullName, e.ToString());
            }
        }
    }

    public ReturnCodes RefreshGrid(ref System.Web.UI.WebControls.GridView grid, ICUCMAutoUpgradeMgr objCUCMAutoUpgradeMgr, bool addColumns, bool isUpgraded)
    {
        ReturnCodes returnVal = ReturnCodes.WinSystemError;
        int currentLine = 101;
        try
        {
            // AddData handles its own exceptions, so binding still runs on whatever rows were
            // built.
            this.AddData(objCUCMAutoUpgradeMgr, isUpgraded);

            currentLine = 110;
            // BindWithGrid's code becomes the result; an exception here is logged and turned into
            // ErrExceptions.
            returnVal = this.BindWithGrid(ref grid, addColumns);
        }
        catch (Exception e)
        {
            if (m_BRADATORRequestMgr != null)
            {
                m_BRADATORRequestMgr.GlobalLogException(10200, currentLine, m_ModuleID, this.GetType().Name, "PopulateAutoUpgradeGrid.RefreshGrid", e.GetType().FullName, e.ToString());
            }
            returnVal = ReturnCodes.ErrExceptions;
        }
        return returnVal;
    }

    #region HelperFunctions

    protected override Unit GetGridColumnWidth(string ColumnName)
    {
        // Description takes 75% and status 25% of the grid width. string.Compare is
        // case-sensitive, so only exact names match, and any other column gets the base width.
        if (string.Compare(ColumnName, stringconstants.LBL_CUCMUPGRADE_DESCRIPTION) == 0)
        {
            return Unit.Percentage(75);
        }
        else if (string.Compare(ColumnName, stringconstants.TEXT_STATUS) == 0)
        {
            return Unit.Percentage(25);
        }

        return base.GetGridColumnWidth(ColumnName);
    }
    #endregion HelperFunctions
}
