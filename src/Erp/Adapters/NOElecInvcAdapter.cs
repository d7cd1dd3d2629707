using System;
using System.Data;

using Ice.Lib.Framework;

using Erp.Proc;
using Epicor.ServiceModel.Channels;

namespace Erp.Adapters
{
    /// <summary>
    /// Description of the Procedure <c>Erp.Proc.NOElecInvc</c> business object.
    /// </summary>
    public class NOElecInvcAdapter
    {
		private Erp.Proxy.Proc.NOElecInvcImpl procBO;
		private Erp.Proc.NOElecInvcDataSet procData;
		private object sender;
		private bool isConnected;
		
		
		/// <summary>
        /// Constructor of <c>NOElecInvcAdapter</c> class.
        /// </summary>
        /// <param name="Sender">Parent object what instantiates this adapter object.</param>
        public NOElecInvcAdapter(object Sender)
        {
			// Created once per adapter; clearData and the loaders reuse this instance, so bindings
			// to ProcData stay valid.
			procData = new Erp.Proc.NOElecInvcDataSet();
            sender = Sender;
            // BOConnect relies on this flag to skip reconnecting.
            isConnected = false; //start off pessimistic. haven't established connection yet. so you're not connected, until you are
        }
        
        

        /// <summary>
        /// Gets memory table that belongs to <c>Erp.Proc.NOElecInvcDataSet</c> 
        /// dataset.
        /// </summary>
        public Erp.Proc.NOElecInvcDataSet ProcData
        {
            get
            {
                return procData;
            }
        }
        
        
		/// <summary>
        /// Gets parent object in interface which instantiates this object.
        /// </summary>
		public object Sender
        {
            get
            {
                return sender;
            }
        }
        
        
        
        /// <summary>
        /// Clears all table information of memory table that belongs to 
        /// <c>NOElecInvcDataSet</c> dataset.
        /// </summary>
        public void clearData()
        {
            this.ProcData.Clear();
        }
        
        /// <summary>
        /// Connects to the procedure <c>Erp.Proc.NOElecInvc</c> business 
        /// object using the session of the launching sender.
        /// </summary>
        public bool BOConnect()
        {
            bool result = true;  //presume success
            
            // Repeat calls reuse the proxy already created, so a second connect never opens
            // another service channel.
            if(isConnected)
           {
				return true;
           }
            try
            {
				// The sender must implement ILaunch and carry a session; otherwise no proxy is
				// created and an ApplicationException is thrown, leaving isConnected false.
				if (sender != null && sender.GetType().GetInterface("ILaunch") != null && ((Ice.Lib.Framework.ILaunch)sender).Session != null)
				{
					Ice.Core.Session sessionInfo = (Ice.Core.Session)((Ice.Lib.Framework.ILaunch)sender).Session;
					// Every other method calls procBO directly, so BOConnect must succeed before
					// any of them or they fail with a null reference.
					procBO = WCFServiceSupport.CreateImpl<Erp.Proxy.Proc.NOElecInvcImpl>(sessionInfo, Erp.Proxy.Proc.NOElecInvcImpl.UriPath);
				}
				else
                {
					throw new System.ApplicationException(EpiString.GetString("invalidSender"));
                }	
            	// Set only after the proxy was created; a failed attempt can be retried by calling
            	// BOConnect again.
            	isConnected = true;
			}
            catch //error
            {
                result = false;
                
                // Rethrowing means a failure never reaches the return below, so callers see either
                // true or an exception, never false.
                throw;  //let your caller worry about handling any exceptions
            }
        
            return result;
        }
        
        /// <summary>
        /// Brings all the default values of the procedure <c>NOElecInvc</c> that are defined 
        /// in BO to be able to present them to UI.
        /// </summary>
        public bool GetNewParameters()
        {
            Erp.Proc.NOElecInvcDataSet tmpDataSet;
            bool result = true;  //presume success
            
            try
            {
                // there are 0 parameter(s)! you can simply call the method with no parameters
                //clear out any data from the current dataset, whatever it is, so that the deserializer doesn't get confused about which table info belongs to what
                this.ProcData.Clear();
                
                //call your BO method and pass in the right # of arguments there
                tmpDataSet = procBO.GetNewParameters();
                // preserveChanges is false, so incoming values overwrite matching rows;
                // MissingSchemaAction.Ignore drops any table or column the client dataset does not
                // define instead of adding it.
                this.ProcData.Merge(tmpDataSet, false, MissingSchemaAction.Ignore);
            }
            catch //error
            {
                result = false;
                
                throw;  //let your caller worry about handling any exceptions
            }
            
            return result;
        }

        public bool GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            Erp.Proc.NOElecInvcDataSet tmpDataSet;
            bool result = true;  //presume success
            
            try
            {
                // there are 3 parameter(s)! you can look at the signature of this method to see what you're passing in

                //call your BO method and pass in the right # of arguments there
                tmpDataSet = procBO.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);

                // The loaded row is replaced only when the agent returned a parameter row; for a
                // task without one, ProcData keeps what it holds.
                if (tmpDataSet.NOElecInvc.Count > 0)
                {
                    // Cleared before the merge, as in GetNewParameters, so rows from the previous
                    // load are not mixed with the scheduled ones.
                    this.ProcData.Clear();

                    this.ProcData.Merge(tmpDataSet, false, MissingSchemaAction.Ignore);
                }
            }
            catch //error
            {
                result = false;
                
                throw;  //let your caller worry about handling any exceptions
            }
            
            return result;
        }
        
        public string GetTokenList(string tokenDataType)
        {
            // Stays empty only if the call throws, and then the exception escapes, so an empty
            // return comes from the server itself.
            string result = "";
            try
            {
                result = procBO.GetTokenList(tokenDataType);

            }
            catch //error
            {
                throw;  //let your caller worry about handling any exceptions
            }
            return result;
        }



        /// <summary>
        /// Call procedure runDirect on business 
        /// object with <c>NOElecInvcDataSet</c> dataset.
        /// </summary>
        public bool RunDirect()
        {
            bool result = true;  //presume success
            
            try
            {
                //call your BO method and pass in the right # of arguments there
                procBO.RunDirect(procData);


            }
            catch //error
            {
                result = false;

                throw;  //let your caller worry about handling any exceptions
            }
            
            return result;
        }

        public bool SubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            bool result = true;  //presume success
            
            try
            {
                //call your BO method and pass in the right # of arguments there
                procBO.SubmitToAgent(procData, agentID,agentSchedNum,agentTaskNum, "Erp.UIProc.NOElecInvc");

            }
            catch //error
            {
                result = false;
                
                throw;  //let your caller worry about handling any exceptions
            }
            
            return result;
        }

        /// <summary>
        /// Saves the current parameters of the procedure <c>NOElecInvc</c> 
        /// into a process task.
        /// </summary>
        public bool SaveProcessTask()
        {
            bool result = true;  //presume success

            try
            {
                // Save the parameters into a ProcessTask
                procBO.SaveProcessTask("Erp.UIProc.NOElecInvc", procData);
            }
            catch //error
            {
                result = false;

                throw;  //let your caller worry about handling any exceptions
            }

            return result;
        }
        
        /// <summary>
        /// Brings all the agent process parameters that are defined 
        /// in BO to be able to present them to UI.
        /// </summary>
        public bool GetParamTaskDef()
        {
            bool result = true;  //presume success
            
            try
            {
                //call your BO method and pass in the right # of arguments there
                procBO.GetParamTaskDef(procData);
            }
            catch //error
            {
                result = false;
                
                throw;  //let your caller worry about handling any exceptions
            }
            
            return result;
        }
        
        /// <summary>
        /// Call method GetInitValues on business 
        /// object with <c>NOElecInvcDataSet</c> dataset.
        /// </summary>
        /// <param name="invoiceNum">parameter int of method invoiceNum.</param>
        /// <param name="eftUID">out parameter internal uid of method uid.</param>
        /// <param name="outputDir">out parameter string of method outputDir.</param>
        /// <param name="name">out parameter string of method name.</param>
        public bool GetInitValues(int invoiceNum, out Int32 eftUID, out string outputDir, out string name)
        {
            bool result = true;  //presume success
            
            try
            {
                // there are 4 parameter(s)! you can look at the signature of this method to see what you're passing in

                //call your BO method and pass in the right # of arguments there
                procBO.GetInitValues(invoiceNum, out eftUID, out outputDir, out name);
            }
            catch //error
            {
                result = false;
                
                throw;  //let your caller worry about handling any exceptions
            }
            
            return result;
        }
        
	
	}
}
