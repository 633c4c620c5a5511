/*
 * Reads, saves and acts on remote-server settings through four stored procedures. The public
 * fields are the values sent to the save call as named parameters. UpdateRemoteServer picks
 * between two procedures using the status that a check procedure returns.
 */
using System;
using ZenbeVia;
using System.Data;

namespace JalroNia.General.Classes
{
    public class LinkedServer
    {
        public string ServerName;
        public string DBName;
        public string UserName;
        public string Password;
        public string ServerType;

        public LinkedServer()
        {
            this.ServerName = this.Password = this.UserName = this.DBName = this.ServerName = "";
        }

        /// <summary>
        /// Returns true only when the chosen procedure's first table starts with the value 1. A
        /// LOCAL status from IP_CheckRemote runs IP_SynchronizeData, and any other status runs
        /// IP_UpdateToRemoteServer. An exception or a result with no tables returns false.
        /// </summary>
        public bool UpdateRemoteServer()
        {
            try
            {
                DataSet dsServer = new DataSet();
                dsServer = DB.ExecuteQuery_SP("IP_CheckRemote");

                if (dsServer.Tables.Count > 0)
                {
                    if (dsServer.Tables[0].Rows[0]["Status"].ToString() == "LOCAL")
                        dsServer=DB.ExecuteQuery_SP("IP_SynchronizeData");
                    else
                        dsServer=DB.ExecuteQuery_SP("IP_UpdateToRemoteServer");

                    if(Convert.ToInt32(dsServer.Tables[0].Rows[0][0].ToString())==1)
                      return true;
                }
            }catch(Exception ex)
            { }

            return false;
        }
        public DataSet LoadLinkedServerDetails()
        {
            DataSet data = new DataSet();

            data = ZenbeVia.DB.ExecuteQuery_SP("IP_GetRemoteServerDetails");

            return data;
        }
        public DataSet SaveLinkedServerDetails()
        {
            // Each field is sent unchanged under its matching @ name, so set the fields before
            // calling this.
            object[,] Params = 
                                   {
                                    {"@ServerName",ServerName},
                                    {"@DBName",DBName},	
                                    {"@UserName",UserName},
                                    {"@Password",Password},	
                                    {"@ServerType",ServerType}
                                   };
            DataSet Data = new DataSet();

            Data = ZenbeVia.DB.ExecuteQuery_SP("IP_SaveRemoteServer", Params);

            return Data;

        }
    }

   
}
