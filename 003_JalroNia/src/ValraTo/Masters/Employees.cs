/*
 * Holds one employee record as public fields and moves it to and from the database through stored
 * procedures, with every call scoped to the branch in General.BRANCHID. A caller fills the fields
 * and then calls Save to add the employee or Edit to update it. The other methods read at most
 * EmployeeID or EmployeeCode from the instance. Each call builds an array of parameter name and
 * value pairs and hands it to DB; the result is returned, or bound to a web GridView or
 * DropDownList, or to a Windows Forms DataGridView or ComboBox. Most methods catch every exception
 * and return 0 or an empty DataSet, or leave the control unbound, so callers never see the error.
 */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;
namespace ValraTo.Masters
{
    /// <summary>
    /// The branch is never stored on an instance: every method reads General.BRANCHID when it runs,
    /// so the same object works against whichever branch is current at that moment.
    /// </summary>
    public class Employees
    {
        // Put in front of an employee id before it is converted to a number; empty, so the id is
        // converted as it stands.
        public const string ESSENTIAL_ACCOUNTS_EMPLOYEE_ID_START = "";
        /// <summary>
        /// Lookup key for LoadEmployeeId and getEmployeeDetailsByEmpCode, and sent unchanged by
        /// Save and Edit.
        /// </summary>
        public string EmployeeCode;
        public string EmployeeName;
        public string ShortName;
        public string Address1;
        public string Address2;
        public string Address3;
        public string StateName;
        public string PIN;
        public string Phone;
        public string Mobile;
        public string Email;
        public string Nationality;
        public string Gender;
        public string BloodGroup;
        public string PassportNo;
        public string Qualification;
        public string Notes;
        public string Remarks;
        public string VisaDetails;
        public string EmpImage;
        public string Probotion_Period1;
        public string WageType;
        public long DesignationID;
        /// <summary>
        /// getEmployLedgerIDByID reads the stored ledger id from the Mas_Employee table, not from
        /// this field.
        /// </summary>
        public long AccLedgerID;
        public long CreatedUserID;
        public long ModifiedUserID;
        /// <summary>
        /// Key for Edit, delete, UpdateCostCentre, LoadEmployeeById and getEmployLedgerIDByID. Save
        /// does not send it.
        /// </summary>
        public long EmployeeID;
        /// <summary>
        /// The DateTime fields get no value in the constructor, so until a caller sets them they
        /// stay at DateTime.MinValue and Save and Edit send them that way.
        /// </summary>
        public DateTime ResignDate;
        public DateTime PassportExpDate;
        public DateTime VisaExpDate;
        public DateTime CreatedDate;
        public DateTime ModifiedDate;
        public DateTime DOB;
        public DateTime DOJ;
        public double WageAmt;
        public double CL;
        public double PF;
        public double DA;
        public double IncentivePerc;
        public double OTAmount;
        public double SalesTarget;
        public double TotalWorkingHrs;
        /// <summary>
        /// An int, unlike the long ids. UpdateCostCentre takes its own argument and leaves this
        /// field as it was.
        /// </summary>
        public int CostCentreID;
        public byte[] WindowsEmpImage;
        public bool IsResign;
        public bool IsActive;
        public bool Temporary1;
        public bool IsPurchaser;
        public bool IsSalesMan;
        public bool IsReceipt;
        /// <summary>
        /// Only Edit sends this flag to the database.
        /// </summary>
        public bool IsNameChanged;
        /// <summary>
        /// Strings start empty and numbers start at zero, so Save or Edit on a fresh object sends
        /// empty values rather than nulls. Every flag, IsActive included, starts false, so a new
        /// employee is saved inactive unless the caller sets IsActive.
        /// </summary>
        public Employees()
        {
            this.EmployeeCode = "";
            this.EmployeeName = "";
            this.ShortName = "";
            this.Address1 = "";
            this.Address2 = "";
            this.Address3 = "";
            this.StateName = "";
            this.PIN = "";
            this.Phone = "";
            this.Mobile = "";
            this.Email = "";
            this.Nationality = "";
            this.Gender = "";
            this.BloodGroup = "";
            this.PassportNo = "";
            this.Qualification = "";
            this.Notes = "";
            this.Remarks = "";
            this.VisaDetails = "";
            this.EmpImage = "";
            this.Probotion_Period1 = "";
            this.WageType = "";
            this.DesignationID = 0L;
            this.AccLedgerID = 0L;
            this.CreatedUserID = 0L;
            this.ModifiedUserID = 0L;
            this.EmployeeID = 0L;
            this.WageAmt = 0.0;
            this.CL = 0.0;
            this.PF = 0.0;
            this.DA = 0.0;
            this.IncentivePerc = 0.0;
            this.OTAmount = 0.0;
            this.SalesTarget = 0.0;
            this.TotalWorkingHrs = 0.0;
            this.CostCentreID = 0;
            this.WindowsEmpImage = new byte[0];
            this.IsResign = false;
            this.IsActive = false;
            this.Temporary1 = false;
            this.IsPurchaser = false;
            this.IsSalesMan = false;
            this.IsReceipt = false;
            this.IsNameChanged = false;
        }
        /// <summary>
        /// Inserts a new employee through Mas_EmployeeAdd. It returns the procedure's scalar result
        /// as an int, or 0 when anything throws, so a caller can't tell a failure from a procedure
        /// that itself yields 0.
        /// </summary>
        public int Save()
        {
            try
            {
                // Each row pairs a procedure parameter name with its value. BranchID and the
                // creating user come from General when Save runs, not from this object's fields.
                object[,] param = new object[,]
                {
                    {
                        "@BranchID",
                        General.BRANCHID
                    },
                    {
                        "@EmployeeCode",
                        this.EmployeeCode
                    },
                    {
                        "@EmployeeName",
                        this.EmployeeName
                    },
                    {
                        "@ShortName",
                        this.ShortName
                    },
                    {
                        "@Gender",
                        this.Gender
                    },
                    {
                        "@DesignationID",
                        this.DesignationID
                    },
                    {
                        "@AccLedgerID",
                        this.AccLedgerID
                    },
                    {
                        "@DOJ",
                        this.DOJ
                    },
                    {
                        "@Probotion_Period1",
                        this.Probotion_Period1
                    },
                    {
                        "@CreatedUserID",
                        General.USERID
                    },
                    {
                        "@IsActive",
                        this.IsActive
                    },
                    {
                        "@Address1",
                        this.Address1
                    },
                    {
                        "@Address2",
                        this.Address2
                    },
                    {
                        "@Address3",
                        this.Address3
                    },
                    {
                        "@StateName",
                        this.StateName
                    },
                    {
                        "@PIN",
                        this.PIN
                    },
                    {
                        "@Phone",
                        this.Phone
                    },
                    {
                        "@Mobile",
                        this.Mobile
                    },
                    {
                        "@Email",
                        this.Email
                    },
                    {
                        "@Nationality",
                        this.Nationality
                    },
                    {
                        "@BloodGroup",
                        this.BloodGroup
                    },
                    {
                        "@PassportNo",
                        this.PassportNo
                    },
                    {
                        "@PassportExpDate",
                        this.PassportExpDate
                    },
                    {
                        "@VisaDetails",
                        this.VisaDetails
                    },
                    {
                        "@VisaExpDate",
                        this.VisaExpDate
                    },
                    {
                        "@DOB",
                        this.DOB
                    },
                    {
                        "@IsResign",
                        this.IsResign
                    },
                    {
                        "@ResignDate",
                        this.ResignDate
                    },
                    {
                        "@Qualification",
                        this.Qualification
                    },
                    {
                        "@Notes",
                        this.Notes
                    },
                    {
                        "@Remarks",
                        this.Remarks
                    },
                    {
                        "@WindowsEmpImage",
                        this.WindowsEmpImage
                    },
                    {
                        "@WageType",
                        this.WageType
                    },
                    {
                        "@WageAmt",
                        this.WageAmt
                    },
                    {
                        "@CL",
                        this.CL
                    },
                    {
                        "@DA",
                        this.DA
                    },
                    {
                        "@PF",
                        this.PF
                    },
                    {
                        "@IncentivePerc",
                        this.IncentivePerc
                    },
                    {
                        "@OTAmount",
                        this.OTAmount
                    },
                    {
                        "@TotalWorkingHrs",
                        this.TotalWorkingHrs
                    },
                    {
                        "@CostCentreID",
                        this.CostCentreID
                    },
                    {
                        "@SalesTarget",
                        this.SalesTarget
                    }
                };
                // Convert.ToInt32 turns a null scalar into 0. A DBNull or a value that is not
                // numeric throws, and the catch below then also returns 0.
                return Convert.ToInt32(DB.ExecuteScalar_SP("Mas_EmployeeAdd", param));
            }
            catch (Exception)
            {
                // Swallows every exception, including connection and constraint errors, so nothing
                // about the cause reaches the caller.
                return 0;
            }
        }
        /// <summary>
        /// Updates the row found by EmployeeID within the current branch through Mas_EmployeeEdit.
        /// It sends the full field set plus IsNameChanged, so any field left at its constructor
        /// default overwrites the stored value. It returns the scalar as an int, or 0 on any
        /// exception.
        /// </summary>
        public int Edit()
        {
            try
            {
                // @ModifiedUserID is taken from General.USERID when Edit runs. The ModifiedUserID
                // field is not sent.
                object[,] param = new object[,]
                {
                    {
                        "@EmployeeID",
                        this.EmployeeID
                    },
                    {
                        "@BranchID",
                        General.BRANCHID
                    },
                    {
                        "@EmployeeCode",
                        this.EmployeeCode
                    },
                    {
                        "@EmployeeName",
                        this.EmployeeName
                    },
                    {
                        "@ShortName",
                        this.ShortName
                    },
                    {
                        "@Address1",
                        this.Address1
                    },
                    {
                        "@Address2",
                        this.Address2
                    },
                    {
                        "@Address3",
                        this.Address3
                    },
                    {
                        "@StateName",
                        this.StateName
                    },
                    {
                        "@PIN",
                        this.PIN
                    },
                    {
                        "@Phone",
                        this.Phone
                    },
                    {
                        "@Mobile",
                        this.Mobile
                    },
                    {
                        "@Email",
                        this.Email
                    },
                    {
                        "@DesignationID",
                        this.DesignationID
                    },
                    {
                        "@AccLedgerID",
                        this.AccLedgerID
                    },
                    {
                        "@Nationality",
                        this.Nationality
                    },
                    {
                        "@Gender",
                        this.Gender
                    },
                    {
                        "@BloodGroup",
                        this.BloodGroup
                    },
                    {
                        "@PassportNo",
                        this.PassportNo
                    },
                    {
                        "@PassportExpDate",
                        this.PassportExpDate
                    },
                    {
                        "@VisaDetails",
                        this.VisaDetails
                    },
                    {
                        "@VisaExpDate",
                        this.VisaExpDate
                    },
                    {
                        "@DOB",
                        this.DOB
                    },
                    {
                        "@DOJ",
                        this.DOJ
                    },
                    {
                        "@IsResign",
                        this.IsResign
                    },
                    {
                        "@ResignDate",
                        this.ResignDate
                    },
                    {
                        "@Qualification",
                        this.Qualification
                    },
                    {
                        "@Notes",
                        this.Notes
                    },
                    {
                        "@Remarks",
                        this.Remarks
                    },
                    {
                        "@WindowsEmpImage",
                        this.WindowsEmpImage
                    },
                    {
                        "@ModifiedUserID",
                        General.USERID
                    },
                    {
                        "@IsActive",
                        this.IsActive
                    },
                    {
                        "@Probotion_Period1",
                        this.Probotion_Period1
                    },
                    {
                        "@WageType",
                        this.WageType
                    },
                    {
                        "@WageAmt",
                        this.WageAmt
                    },
                    {
                        "@IsNameChanged",
                        this.IsNameChanged
                    },
                    {
                        "@CL",
                        this.CL
                    },
                    {
                        "@DA",
                        this.DA
                    },
                    {
                        "@PF",
                        this.PF
                    },
                    {
                        "@IncentivePerc",
                        this.IncentivePerc
                    },
                    {
                        "@OTAmount",
                        this.OTAmount
                    },
                    {
                        "@TotalWorkingHrs",
                        this.TotalWorkingHrs
                    },
                    {
                        "@CostCentreID",
                        this.CostCentreID
                    },
                    {
                        "@SalesTarget",
                        this.SalesTarget
                    }
                };
                // The conversion follows the same rules as in Save: a null scalar gives 0, and an
                // unconvertible value throws and is caught.
                return Convert.ToInt32(DB.ExecuteScalar_SP("Mas_EmployeeEdit", param));
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Removes the employee matching EmployeeID in the current branch through
        /// Mas_EmployeeDelete. It returns the scalar as an int, or 0 if the call throws.
        /// </summary>
        public int delete()
        {
            try
            {
                object[,] param = new object[,]
                {
                    {
                        "@EmployeeID",
                        this.EmployeeID
                    },
                    {
                        "@BranchID",
                        General.BRANCHID
                    }
                };
                // A result of 0 may mean the call failed or that the procedure returned 0. The
                // code does not tell these apart.
                return Convert.ToInt32(DB.ExecuteScalar_SP("Mas_EmployeeDelete", param));
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Sets the cost centre of the employee matching EmployeeID to the given argument. The
        /// CostCentreID field is neither read nor updated, so the object may differ from the
        /// database after a successful call.
        /// </summary>
        public int UpdateCostCentre(int CostCentreID)
        {
            try
            {
                object[,] param = new object[,]
                {
                    {
                        "@EmployeeID",
                        this.EmployeeID
                    },
                    {
                        "@BranchID",
                        General.BRANCHID
                    },
                    {
                        "@CostCentreID",
                        CostCentreID
                    }
                };
                // As in the other writers, a failure and a 0 from the procedure both come back as
                // 0.
                return Convert.ToInt32(DB.ExecuteScalar_SP("Mas_EmployeeCostCentreUpdate", param));
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Deletes the first idcount employees listed in idarray, one procedure call each, within
        /// the current branch. There is no try block, so the first failing call throws to the
        /// caller, and the rows already deleted stay deleted.
        /// </summary>
        public void deleteMultipleRow(int[] idarray, int idcount)
        {
            // idcount must not exceed idarray.Length, or indexing throws IndexOutOfRangeException
            // partway through the loop. With idcount 0 or less, nothing runs.
            for (int i = 0; i < idcount; i++)
            {
                object[,] param = new object[,]
                {
                    {
                        "@EmployeeID",
                        idarray[i]
                    },
                    {
                        "@BranchID",
                        General.BRANCHID
                    }
                };
                // Uses the non-query call, so each delete's result is discarded and a call that
                // deletes nothing passes unnoticed.
                DB.ExecuteNonQuery_SP("Mas_EmployeeDelete", param);
            }
        }
        /// <summary>
        /// Binds the branch's employee list to a web GridView. The grid is left unchanged if the
        /// query returns no tables.
        /// </summary>
        public void LoadEmployees(ref GridView dgv)
        {
            DataSet dataSet = new DataSet();
            object[,] param = new object[,]
            {
                {
                    "@BranchID",
                    General.BRANCHID
                }
            };
            // The query runs outside the try block, so database errors propagate to the caller.
            // Only the binding below is guarded.
            dataSet = DB.ExecuteQuery_SP("[Mas_EmployeeLoad]", param);
            try
            {
                // If the returned DataSet has no tables, the grid keeps its previous data source.
                if (dataSet.Tables.Count > 0)
                {
                    dgv.DataSource = dataSet.Tables[0];
                    // A web GridView shows nothing new until DataBind is called after DataSource
                    // is set.
                    dgv.DataBind();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// The Windows Forms version of the grid loader. It uses the same procedure and has the
        /// same unguarded query.
        /// </summary>
        public void LoadEmployees(ref DataGridView dgv)
        {
            DataSet dataSet = new DataSet();
            object[,] param = new object[,]
            {
                {
                    "@BranchID",
                    General.BRANCHID
                }
            };
            dataSet = DB.ExecuteQuery_SP("[Mas_EmployeeLoad]", param);
            try
            {
                if (dataSet.Tables.Count > 0)
                {
                    // A Windows Forms DataGridView refreshes when DataSource is assigned, so there
                    // is no DataBind call here.
                    dgv.DataSource = dataSet.Tables[0];
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Returns the raw employee list for the current branch. Nothing is caught here, so any
        /// database error reaches the caller.
        /// </summary>
        public DataSet LoadEmployees()
        {
            DataSet dataSet = new DataSet();
            object[,] param = new object[,]
            {
                {
                    "@BranchID",
                    General.BRANCHID
                }
            };
            // Written without the brackets the other loaders use. In T-SQL, brackets only quote an
            // identifier, so both forms name Mas_EmployeeLoad.
            dataSet = DB.ExecuteQuery_SP("Mas_EmployeeLoad", param);
            return dataSet;
        }
        /// <summary>
        /// Fills a web DropDownList with the branch's employees. Unlike the grid loaders, the query
        /// itself sits inside the try block, so any failure leaves the list unbound.
        /// </summary>
        public void LoadEmployeesDropdownMultipleValue(ref DropDownList ddlMultipleDatavalue)
        {
            DataSet dataSet = new DataSet();
            object[,] param = new object[,]
            {
                {
                    "@BranchID",
                    General.BRANCHID
                }
            };
            try
            {
                dataSet = DB.ExecuteQuery_SP("[Mas_EmployeeLoad]", param);
                if (dataSet.Tables.Count > 0)
                {
                    ddlMultipleDatavalue.DataSource = dataSet.Tables[0];
                    // The list shows the EmployeeName column and posts back EmployeeID, so the
                    // result set must contain both columns or DataBind throws and the catch hides
                    // it.
                    ddlMultipleDatavalue.DataTextField = "EmployeeName";
                    ddlMultipleDatavalue.DataValueField = "EmployeeID";
                    ddlMultipleDatavalue.DataBind();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Looks up an employee by EmployeeCode through Mas_EmployeeLoadById. Every path returns
        /// the DataSet variable: the procedure's result on success, or the empty DataSet created at
        /// the start if the query throws.
        /// </summary>
        public DataSet LoadEmployeeId()
        {
            DataSet dataSet = new DataSet();
            object[,] param = new object[,]
            {
                {
                    "@BranchID",
                    General.BRANCHID
                },
                {
                    "@EmployeeCode",
                    this.EmployeeCode
                }
            };
            try
            {
                // The procedure is keyed by @EmployeeCode, not by EmployeeID, despite its name.
                dataSet = DB.ExecuteQuery_SP("Mas_EmployeeLoadById", param);
                if (dataSet.Tables.Count > 0)
                {
                    return dataSet;
                }
            }
            catch (Exception)
            {
                // If ExecuteQuery_SP throws, dataSet still holds the empty DataSet created above,
                // so the caller gets zero tables rather than null.
                return dataSet;
            }
            return dataSet;
        }
        /// <summary>
        /// Fetches one employee by EmployeeID in the current branch. It returns an empty DataSet if
        /// the call throws.
        /// </summary>
        public DataSet LoadEmployeeById()
        {
            DataSet result = new DataSet();
            try
            {
                object[,] param = new object[,]
                {
                    {
                        "@EmployeeID",
                        this.EmployeeID
                    },
                    {
                        "@BranchID",
                        General.BRANCHID
                    }
                };
                // Callers should check Tables.Count and row count. A missing employee and a failed
                // query both arrive as a DataSet without rows.
                result = DB.ExecuteQuery_SP("Mas_EmployeeLoadByEmployeeID", param);
            }
            catch (Exception)
            {
            }
            return result;
        }
        /// <summary>
        /// Binds the Windows Forms ComboBox to the employees that Ac_LoadTransactionEmployee
        /// returns for the given EmpType in the current branch. Any failure leaves the combo as it
        /// was.
        /// </summary>
        public void LoadEmployeeCombo(ref ComboBox cbLoadEmployee, string EmpType)
        {
            DataSet dataSet = new DataSet();
            try
            {
                object[,] param = new object[,]
                {
                    {
                        "@BranchID",
                        General.BRANCHID
                    },
                    {
                        "@EmpType",
                        EmpType
                    }
                };
                // EmpType is passed through unchecked. What values the procedure accepts is
                // decided inside the procedure.
                dataSet = DB.ExecuteQuery_SP("Ac_LoadTransactionEmployee", param);
                if (dataSet.Tables.Count > 0)
                {
                    cbLoadEmployee.DataSource = dataSet.Tables[0];
                    // DisplayMember and ValueMember are set after DataSource, and they must name
                    // columns in the returned table.
                    cbLoadEmployee.DisplayMember = "EmployeeName";
                    cbLoadEmployee.ValueMember = "EmployeeID";
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Asks Mas_GetEmployeeCode for the next employee code in the current branch and parses it
        /// as a long. It returns 0 on any failure, so 0 is never a usable code from this method.
        /// </summary>
        public long getNextEmployeeCode()
        {
            try
            {
                object[,] param = new object[,]
                {
                    {
                        "@BranchID",
                        General.BRANCHID
                    }
                };
                // A null scalar throws NullReferenceException at ToString. A value that is not an
                // integer, such as one with a letter prefix, throws at long.Parse. Both fall to
                // the catch.
                return long.Parse(DB.ExecuteScalar_SP("Mas_GetEmployeeCode", param).ToString());
            }
            catch (Exception)
            {
                // Also covers a code too large for a long, which makes long.Parse throw
                // OverflowException.
                return 0L;
            }
        }
        /// <summary>
        /// Returns the employee details for EmployeeCode in the current branch, or an empty DataSet
        /// if the call throws.
        /// </summary>
        public DataSet getEmployeeDetailsByEmpCode()
        {
            DataSet result = new DataSet();
            try
            {
                object[,] param = new object[,]
                {
                    {
                        "@EmployeeCode",
                        this.EmployeeCode
                    },
                    {
                        "@BranchID",
                        General.BRANCHID
                    }
                };
                // Unlike LoadEmployeeId, this sends @EmployeeCode before @BranchID and calls a
                // different procedure.
                result = DB.ExecuteQuery_SP("Mas_GetEmployeeDetailsByCode", param);
            }
            catch (Exception)
            {
            }
            return result;
        }
        /// <summary>
        /// Fills a web DropDownList from Mas_EmployeeLoad_PD instead of Mas_EmployeeLoad, so the
        /// list can hold a different set of employees than LoadEmployeesDropdownMultipleValue
        /// gives.
        /// </summary>
        public void LoadEmployeeDropDown(ref DropDownList ddlLoadEmployee)
        {
            DataSet dataSet = new DataSet();
            try
            {
                object[,] param = new object[,]
                {
                    {
                        "@BranchID",
                        General.BRANCHID
                    }
                };
                // Any exception here or in DataBind is swallowed, and the list keeps its earlier
                // items.
                dataSet = DB.ExecuteQuery_SP("Mas_EmployeeLoad_PD", param);
                if (dataSet.Tables.Count > 0)
                {
                    ddlLoadEmployee.DataSource = dataSet.Tables[0];
                    ddlLoadEmployee.DataTextField = "EmployeeName";
                    ddlLoadEmployee.DataValueField = "EmployeeID";
                    ddlLoadEmployee.DataBind();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Returns the ledger id stored for EmployeeID in the current branch, using inline
        /// parameterized SQL instead of a stored procedure.
        /// </summary>
        public long getEmployLedgerIDByID()
        {
            try
            {
                object[,] param = new object[,]
                {
                    {
                        "@EmployeeID",
                        this.EmployeeID
                    },
                    {
                        "@BranchID",
                        General.BRANCHID
                    }
                };
                // IsNull maps a null ledger to 0. If no row matches, Rows[0] throws and the catch
                // also returns 0. For example, an unknown EmployeeID and an employee with no
                // ledger both yield 0.
                return Convert.ToInt64(DB.ExecuteQuery("SELECT IsNull(AccLedgerID,0) AccLedgerID FROM Mas_Employee WHERE EmployeeID = @EmployeeID AND BranchID = @BranchID", param).Tables[0].Rows[0][0]);
            }
            catch (Exception)
            {
                // Any error, including a failed connection, also returns 0, the same value as "no
                // ledger".
                return 0L;
            }
        }
        /// <summary>
        /// Returns the same EmpType-filtered list that LoadEmployeeCombo binds, as a DataSet for
        /// callers that bind it themselves.
        /// </summary>
        public DataSet LoadEmployee(string EmpType)
        {
            DataSet result = new DataSet();
            try
            {
                object[,] param = new object[,]
                {
                    {
                        "@BranchID",
                        General.BRANCHID
                    },
                    {
                        "@EmpType",
                        EmpType
                    }
                };
                // On an exception, result stays the empty DataSet created above, so callers always
                // get a non-null DataSet.
                result = DB.ExecuteQuery_SP("Ac_LoadTransactionEmployee", param);
            }
            catch (Exception)
            {
            }
            return result;
        }
    }
}
