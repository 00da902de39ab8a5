/*
 * Implements a callout handler that the host runtime calls at named points around each screen
 * operation: construction, control setup and reset, view info, control and data-item lookup, data
 * writes, variables, task execution, screen and task data, context values, display URLs and
 * service calls. Most hooks come in pairs, one taking the context items as a generic
 * Dictionary<string, object> and one as a Hashtable. Every non-void hook returns a fixed value
 * (true, null, an empty string or 1) and leaves its ref arguments as they came in. Most catch
 * blocks pass a method description and an ILBO error number to FillMessageObject, which appends an
 * entry to the session's message object, and then rethrow; the PerformTask hooks return false
 * instead. The asynchronous Begin/End hooks at the end have no try/catch and only return true.
 */
using System;
using System.Web;
using Norvano.VW.RT.State;
using Norvano.VW.RT.Web.Core;
using Norvano.VW.RT.Web.Controls;
using Plf.Norvano.WebCallout.Interface;

namespace IlboCallOutHandlers
{
    /// <summary>
    /// Implements three host interfaces on one instance, so the same object answers both the plain
    /// screen calls (GetControl, SetDataItem and the like) and the staged _Start, _End and _ErrHdlr
    /// hooks named after them. The class declares no fields, so no call depends on an earlier one;
    /// the only per-call state a hook receives is the htContextItems collection, plus whatever
    /// handles the host passes in.
    /// </summary>
    public class IlboCallOutProvider : IILBO, IContext, IIlboCallOut
    {

        #region IContext Members
        /// <summary>
        /// First construction hook, generic dictionary form. Returns true without reading
        /// htContextItems. Because the collection is passed by ref, a body here could replace the
        /// caller's dictionary outright, not only add entries to it; this one leaves it as
        /// received.
        /// </summary>
        public bool Constructor_Start(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {

            try
            {

                return true;

            }
            catch (Exception ex)
            {
                // Wraps the caught exception in a plain System.Exception with the same message and
                // keeps the original as InnerException. Unlike the other groups, the Constructor
                // hooks do not call FillMessageObject first, so a failure here adds no entry to
                // the session message list.
                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of Constructor_Start, with the same result. The two overloads differ only
        /// in the collection type the host supplies, so keeping their bodies in step keeps
        /// behaviour the same whichever form is called.
        /// </summary>
        public bool Constructor_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {

                return true;
     
            }
            catch (Exception ex)
            {
                // The outer exception type is always System.Exception, so a caller that catches a
                // narrower type, such as ArgumentException, will not match it and has to inspect
                // InnerException to see what really failed.
                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hook named for the construction stage that follows AddViewInfo, generic dictionary form;
        /// it returns true and leaves the context items untouched.
        /// </summary>
        public bool Constructor_After_AddViewInfo(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {

            try
            {

                return true;

            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message, ex);
            }

        }

        /// <summary>
        /// Hashtable form of Constructor_After_AddViewInfo; returns true with the table unchanged.
        /// </summary>
        public bool Constructor_After_AddViewInfo(ref System.Collections.Hashtable htContextItems)
        {

            try
            {
           
                return true;


            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message, ex);
            }

        }

        /// <summary>
        /// Hook named for the construction stage that follows control initialisation, dictionary
        /// form. Returns true, as does every Constructor hook in this class.
        /// </summary>
        public bool Constructor_After_InitializeControls(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {

            try
            {
 
                return true;

            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of Constructor_After_InitializeControls, returning true.
        /// </summary>
        public bool Constructor_After_InitializeControls(ref System.Collections.Hashtable htContextItems)
        {


            try
            {
          
                return true;


            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message, ex);
            }
  
        }

        /// <summary>
        /// Last construction hook in the dictionary form; like the three before it, it returns true
        /// and writes nothing to htContextItems.
        /// </summary>
        public bool Constructor_End(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {


            try
            {
 
                return true;


            }
            catch (Exception ex)
            {
                // Passing ex.Message to the new exception means logs that print only the outer
                // message still show the original text, while the stack trace of the first failure
                // stays on InnerException.
                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of Constructor_End, returning true.
        /// </summary>
        public bool Constructor_End(ref System.Collections.Hashtable htContextItems)
        {


            try
            {
                return true;


            }
            catch (Exception ex)
            {
                throw new System.Exception(ex.Message, ex);
            }
   
        }
        #endregion

        #region IILBO Members

        //----------------------
        //InitializeControls
        //----------------------

        public void InitializeControls_Start(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            // InitializeControls_Start in the dictionary form runs no statements, so the call
            // returns at once and leaves the context items as they were.
            try
            {


            }
            catch (Exception ex)
            {
                // Records the failure under ILBO0001 with a description naming InitializeControls,
                // then rethrows. The entry is written before the throw, so it reaches the session
                // even if some caller further up swallows the exception.
                FillMessageObject("rtclmcfprmmaucfprz : InitializeControls()", "ILBO0001", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of InitializeControls_Start; it also returns without changing anything.
        /// </summary>
        public void InitializeControls_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {


            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : InitializeControls()", "ILBO0001", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// InitializeControls_End, dictionary form: it returns without writing to the context
        /// items. It shares the ILBO0001 error number and description with the Start hook, so the
        /// session message does not say which stage failed.
        /// </summary>
        public void InitializeControls_End(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {


            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : InitializeControls()", "ILBO0001", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of InitializeControls_End, with the same empty effect and the same
        /// ILBO0001 record on failure.
        /// </summary>
        public void InitializeControls_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {


            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : InitializeControls()", "ILBO0001", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Error-stage hook for InitializeControls. The host's exception arrives by ref as exx, so
        /// a body here could replace or clear the caller's exception reference; this one leaves it
        /// and the dictionary exactly as received.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception exx)
        {
            try
            {

            }
            catch (Exception ex)
            {
                // The caught exception is named ex here because the parameter already uses exx; C#
                // does not allow a catch variable to reuse the name of a parameter in the same
                // method.
                FillMessageObject("rtclmcfprmmaucfprz : InitializeControls()", "ILBO0001", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of InitializeControls_ErrHdlr; the ref exception is left unchanged.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception exx)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : InitializeControls()", "ILBO0001", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }
        }



        //--------------------
        //ResetControls
        //--------------------

        public void ResetControls()
        {
            // Plain ResetControls with no context items. Its failure description starts with
            // ep_ui_prf, while the staged hooks use a different prefix, so entries in the session
            // message list show whether the plain call or a hook failed.
            try
            {


            }
            catch (Exception ex)
            {
                // Logs ILBO0002, the number shared by every ResetControls variant, then rethrows
                // wrapped so the caller still sees the failure.
                FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// ResetControls_Start, dictionary form; returns without touching the context items or any
        /// control.
        /// </summary>
        public void ResetControls_Start(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {


            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : ResetControls()", "ILBO0002", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }

        }

        /// <summary>
        /// Hashtable form of ResetControls_Start, equally without effect.
        /// </summary>
        public void ResetControls_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {


            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : ResetControls()", "ILBO0002", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }

        }

        /// <summary>
        /// ResetControls_End for the dictionary path; returns with the collection unchanged.
        /// </summary>
        public void ResetControls_End(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {


            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : ResetControls()", "ILBO0002", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of ResetControls_End.
        /// </summary>
        public void ResetControls_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {


            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : ResetControls()", "ILBO0002", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Error-stage hook for ResetControls. It receives the failing exception by ref as exx and
        /// the dictionary by ref, and changes neither; on its own failure it records ILBO0002 like
        /// the other reset hooks.
        /// </summary>
        public void ResetControls_ErrHdlr(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception exx)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : ResetControls()", "ILBO0002", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of ResetControls_ErrHdlr, leaving the ref exception as given.
        /// </summary>
        public void ResetControls_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception exx)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : ResetControls()", "ILBO0002", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }
        }

        //------------------------

        //AddViewInfo
        //------------------------

        public void AddViewInfo_Start(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            // AddViewInfo_Start, dictionary form: it is the only AddViewInfo hook that receives
            // just the context items, without the session manager or context handles. It returns
            // without changing anything.
            try
            {



            }
            catch (Exception ex)
            {
                // AddViewInfo failures are all recorded as ILBO0003 under one description,
                // whatever stage raised them.
                FillMessageObject("rtclmcfprmmaucfprz : AddViewInfo()", "ILBO0003", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of AddViewInfo_Start.
        /// </summary>
        public void AddViewInfo_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {



            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : AddViewInfo()", "ILBO0003", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hook named for the point after the context is set up during AddViewInfo. It receives the
        /// ISessionManager and a context typed as Norvano.VW.RT.Web.Core.IContext by ref, so a body
        /// could swap either handle for the caller; this one uses and changes neither.
        /// </summary>
        public void AddViewInfo_After_Context(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref ISessionManager ISManager, ref Norvano.VW.RT.Web.Core.IContext ISMContext)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : AddViewInfo()", "ILBO0003", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of AddViewInfo_After_Context, with the same ref handles left untouched.
        /// </summary>
        public void AddViewInfo_After_Context(ref System.Collections.Hashtable htContextItems, ref ISessionManager ISManager, ref Norvano.VW.RT.Web.Core.IContext ISMContext)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : AddViewInfo()", "ILBO0003", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Final AddViewInfo stage, dictionary form. It receives the same session manager and
        /// context handles as the After_Context hook and returns without using them.
        /// </summary>
        public void AddViewInfo_End(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref ISessionManager ISManager, ref Norvano.VW.RT.Web.Core.IContext ISMContext)
        {
            try
            {


            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : AddViewInfo()", "ILBO0003", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of AddViewInfo_End.
        /// </summary>
        public void AddViewInfo_End(ref System.Collections.Hashtable htContextItems, ref ISessionManager ISManager, ref Norvano.VW.RT.Web.Core.IContext ISMContext)
        {
            try
            {


            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : AddViewInfo()", "ILBO0003", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// AddViewInfo error-stage hook: it receives the collection, both handles and the failing
        /// exception, all by ref, and changes none of them before returning.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref ISessionManager ISManager, ref Norvano.VW.RT.Web.Core.IContext ISMContext, ref Exception exx)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : AddViewInfo()", "ILBO0003", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of AddViewInfo_ErrHdlr.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref ISessionManager ISManager, ref Norvano.VW.RT.Web.Core.IContext ISMContext, ref Exception exx)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : AddViewInfo()", "ILBO0003", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }
        }


        //----------------------
        //GetControl
        //----------------------
        public IControl GetControl(string sControlID)
        {
            // Plain GetControl returns null for every sControlID, including an empty or null one,
            // so callers get no IControl from this handler.
            try
            {


                return null;
            }
            catch (Exception ex)
            {
                // The description embeds the requested id in quotes; for sControlID "btnSave" it
                // reads ep_ui_prf : GetControl(sControlID = "btnSave"). A null id concatenates as
                // an empty string, giving sControlID = "". The error number is ILBO0004.
                FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// GetControl_Start, dictionary form: sControlID arrives by ref, so a body could rewrite
        /// the id the host goes on to use; this one returns null and leaves the id as given.
        /// </summary>
        public IControl GetControl_Start(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref string sControlID)
        {
            try
            {


                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of GetControl_Start, also returning null.
        /// </summary>
        public IControl GetControl_Start(ref System.Collections.Hashtable htContextItems, ref string sControlID)
        {
            try
            {


                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// GetControl_End in the dictionary form returns null and leaves the ref id unchanged.
        /// </summary>
        public IControl GetControl_End(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref string sControlID)
        {
            try
            {


                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of GetControl_End, returning null.
        /// </summary>
        public IControl GetControl_End(ref System.Collections.Hashtable htContextItems, ref string sControlID)
        {
            try
            {


                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Error-stage hook for GetControl. It returns null as its control and leaves the ref
        /// exception exx, the id and the dictionary as received.
        /// </summary>
        public IControl GetControl_ErrHdlr(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref string sControlID, ref Exception exx)
        {
            try
            {


                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of GetControl_ErrHdlr, returning null.
        /// </summary>
        public IControl GetControl_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref string sControlID, ref Exception exx)
        {
            try
            {


                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }
        }



        //-------------------
        //GetDataItem
        //-------------------

        public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
        {
            // Plain GetDataItem returns an empty string for every link, item name and instance, so
            // no value is read from any data store.
            try
            {


                return "";
            }
            catch (Exception ex)
            {
                // For sLinkID "L1", sDataItemName "qty" and nInstance 3 the description reads
                // ep_ui_prf : GetDataItem(sLinkID = "L1", sDataItemName = "qty", nInstance = 3).
                // The long is appended without quotes through its ToString. The error number is
                // ILBO0005.
                FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// GetDataItem_Start takes link, item name and instance by ref ahead of the collection, the
        /// reverse of the control hooks, which put the collection first. It returns an empty string
        /// and changes none of the four.
        /// </summary>
        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {


                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of GetDataItem_Start, returning an empty string.
        /// </summary>
        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems)
        {
            try
            {


                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// GetDataItem_End, dictionary form; it also yields an empty string.
        /// </summary>
        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {


                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of GetDataItem_End.
        /// </summary>
        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems)
        {
            try
            {


                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Error-stage hook for GetDataItem. It gets the failing exception by ref after the
        /// collection, returns an empty string and leaves every argument unchanged.
        /// </summary>
        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception exx)
        {
            try
            {


                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of GetDataItem_ErrHdlr.
        /// </summary>
        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems, ref Exception exx)
        {
            try
            {


                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }



        //---------------------
        //GetDataItemInstances
        //---------------------



        public long GetDataItemInstances(string sLinkID, string sDataItemName)
        {
            // Plain GetDataItemInstances reports 1 for any sLinkID and sDataItemName, including
            // null ones, so every data item appears to have exactly one instance.
            try
            {

                return 1;
            }
            catch (Exception ex)
            {
                // Failure text lists both names in quotes; for link "L1" and item "qty" it reads
                // ep_ui_prf : GetDataItemInstances(sLinkID = "L1", sDataItemName = "qty"), logged
                // under ILBO0006.
                FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// GetDataItemInstances_Start, dictionary form, returns the same fixed count of 1 as the
        /// plain call and leaves both ref names unchanged.
        /// </summary>
        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {

                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of GetDataItemInstances_Start, returning 1.
        /// </summary>
        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems)
        {
            try
            {

                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// GetDataItemInstances_End for the dictionary path, returning 1.
        /// </summary>
        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {

                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of GetDataItemInstances_End, returning 1.
        /// </summary>
        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems)
        {
            try
            {

                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Error-stage hook for GetDataItemInstances; it returns 1 even while handling a failure
        /// and leaves the ref exception as received.
        /// </summary>
        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception exx)
        {
            try
            {

                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of GetDataItemInstances_ErrHdlr, also returning 1.
        /// </summary>
        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref System.Collections.Hashtable htContextItems, ref Exception exx)
        {
            try
            {

                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }
        //---------------------
        //SetDataItem
        //---------------------

        public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
        {
            // Plain SetDataItem stores nothing: the value passed in is not written anywhere, and
            // the call returns normally.
            try
            {


            }
            catch (Exception ex)
            {
                // The description includes the value being written, so for sLinkID "L1",
                // sDataItemName "qty", nInstance 2 and sValue "10" it ends with nInstance = 2,
                // sValue = "10"). The whole value goes into the session message under ILBO0007,
                // however long it is.
                FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// SetDataItem_Start receives the value by ref along with its address, so a body here could
        /// change what the host writes; this one leaves all four as they came in.
        /// </summary>
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {


            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of SetDataItem_Start.
        /// </summary>
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems)
        {
            try
            {


            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// SetDataItem_End, dictionary form; it returns without writing anything.
        /// </summary>
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {


            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of SetDataItem_End.
        /// </summary>
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems)
        {
            try
            {


            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Error-stage hook for SetDataItem. Here the failing exception parameter is called ex, not
        /// exx as in the earlier groups; it is passed by ref and left untouched.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {


            }
            catch (Exception exx)
            {
                // The catch variable is exx because the parameter already takes the name ex, and
                // that is what is logged and wrapped. The entry uses ILBO0007 like the other
                // SetDataItem variants.
                FillMessageObject("rtclmcfprmmaucfprz : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);

                throw new System.Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of SetDataItem_ErrHdlr, with the same parameter and catch naming.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            try
            {


            }
            catch (Exception exx)
            {
                FillMessageObject("rtclmcfprmmaucfprz : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);

                throw new System.Exception(exx.Message, exx);
            }
        }


        //---------------------
        //GetVariable
        //---------------------

        public IGlobalVariable GetVariable(string sVariable)
        {
            // Plain GetVariable returns null for every sVariable, so no IGlobalVariable is
            // supplied by this handler.
            try
            {


                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }


        /// <summary>
        /// The staged forms of GetVariable carry no _Start or _End suffix. They are overloads of
        /// the same name, told apart from the plain call by the ref string and the collection type,
        /// and they return null as well.
        /// </summary>
        public IGlobalVariable GetVariable(ref string sVariable, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {


                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of GetVariable, returning null.
        /// </summary>
        public IGlobalVariable GetVariable(ref string sVariable, ref System.Collections.Hashtable htContextItems)
        {
            try
            {


                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }


        //---------------------
        //PerformTask
        //---------------------

        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
        {

            // The out parameter is set to an empty string before the try, so the caller always
            // receives "" as the target URL on a normal return.
            sTargetURL = "";

            try
            {


                // Always reports success for any control, event name and event details.
                return true;
            }
            catch (Exception ex)
            {
                // The plain PerformTask still rethrows after logging ILBO0009, unlike its staged
                // hooks, which return false instead.
                FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// PerformTask_Start, dictionary form. It takes the control id, event name and event
        /// details by value, so unlike the other groups it cannot rewrite them for the host. It
        /// returns true with an empty target URL.
        /// </summary>
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {

            // This is assigned ahead of the try because the catch returns false instead of
            // throwing, and C# requires an out parameter to be set on every return path. An
            // assignment made only inside the try would not count for the catch's return.
            sTargetURL = "";

            try
            {


                return true;
            }
            catch (Exception ex)
            {
                // Every staged PerformTask hook ends its catch this way. It records ILBO0009 and
                // then returns false instead of rethrowing, so the exception stops here and the
                // caller sees only the false result and the session entry.
                FillMessageObject("rtclmcfprmmaucfprz : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Hashtable form of PerformTask_Start, returning true and an empty URL.
        /// </summary>
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems)
        {

            sTargetURL = "";

            try
            {


                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Hook named for the point after the context is set up during PerformTask. It receives six
        /// handles by ref: the context items, IContext, ISessionManager, IMessage,
        /// IScreenObjectLauncher and IDataBroker. A body could replace any of them for the caller;
        /// this one returns true and changes none.
        /// </summary>
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {

            sTargetURL = "";

            try
            {


                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }

        }

        /// <summary>
        /// Hashtable form of PerformTask_After_Context, with the same set of ref handles left as
        /// given.
        /// </summary>
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {

            sTargetURL = "";

            try
            {


                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }

        }

        /// <summary>
        /// Hook named for the point just before the service runs in PerformTask. It gets the same
        /// handles as the After_Context stage and returns true without using them.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {

            sTargetURL = "";

            try
            {


                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Hashtable form of PerformTask_Before_ExecuteService.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {

            sTargetURL = "";

            try
            {


                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// After-service hook. In addition to the handles it receives bServiceResult by ref, so a
        /// body could overturn the service outcome the host sees; this one leaves it as given and
        /// returns true.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {

            sTargetURL = "";


            try
            {


                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Hashtable form of PerformTask_After_ExecuteService, leaving bServiceResult unchanged.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {

            sTargetURL = "";


            try
            {


                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;

            }


        }

        /// <summary>
        /// Final PerformTask stage, dictionary form. It receives the same handles and
        /// bServiceResult as the after-service hook and returns true with an empty URL.
        /// </summary>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {

            sTargetURL = "";


            try
            {


                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;

            }


        }

        /// <summary>
        /// Hashtable form of PerformTask_End.
        /// </summary>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {

            sTargetURL = "";


            try
            {


                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }


        }

        /// <summary>
        /// Error-stage hook for PerformTask. The failing exception arrives by ref as ex, while the
        /// catch uses exx to avoid the name clash. It returns true and an empty URL, leaving the
        /// exception reference as received.
        /// </summary>
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref System.Exception ex)
        {

            sTargetURL = "";

            try
            {


                return true;
            }
            catch (Exception exx)
            {
                // The entry records the message of the hook's own exception exx, not the ex the
                // host passed in.
                FillMessageObject("rtclmcfprmmaucfprz : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;

            }


        }

        /// <summary>
        /// Hashtable form of PerformTask_ErrHdlr, returning true.
        /// </summary>
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {

            sTargetURL = "";


            try
            {


                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("rtclmcfprmmaucfprz : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;

            }


        }


        //-------------
        //UpdateScreenData
        //-------------

        public void UpdateScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
        {
            // Plain UpdateScreenData reads nothing from nodeScreenInfo and writes nothing back,
            // for any tab name.
            try
            {
            }
            catch (Exception ex)
            {
                // The description embeds nodeScreenInfo.OuterXml, the node together with all its
                // children serialised as text, so a large screen node produces an equally large
                // ILBO0010 entry. Building the text needs a non-null node.
                FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// UpdateScreenData_Start, dictionary form: the tab name and the XML node both arrive by
        /// ref, so a body could hand the host a different node; this one leaves both unchanged.
        /// </summary>
        public void UpdateScreenData_Start(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of UpdateScreenData_Start.
        /// </summary>
        public void UpdateScreenData_Start(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hook named for a point inside a selection on the tab name during UpdateScreenData. It
        /// receives the same ref arguments as the Start stage and returns without changing them.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {
    }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of UpdateScreenData_Inside_SelectCase_TabName.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
    }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }

        }

        /// <summary>
        /// UpdateScreenData_End, dictionary form; it returns with the node as given.
        /// </summary>
        public void UpdateScreenData_End(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of UpdateScreenData_End.
        /// </summary>
        public void UpdateScreenData_End(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Error-stage hook for UpdateScreenData, taking the failing exception by ref as ex and
        /// leaving it untouched.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref System.Exception ex)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("rtclmcfprmmaucfprz : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);

                throw new System.Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of UpdateScreenData_ErrHdlr.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("rtclmcfprmmaucfprz : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);

                throw new System.Exception(exx.Message, exx);

            }
        }


        //---------------------
        //PreProcess1
        //---------------------

        public bool PreProcess1()
        {
            // Plain PreProcess1 returns true without doing any work; failures would be logged
            // under ILBO0011.
            try
            {

                return true;

            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// PreProcess1_Start, dictionary form, returns true with the context items unchanged.
        /// </summary>
        public bool PreProcess1_Start(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {

                return true;

            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : PreProcess1()", "ILBO0011", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of PreProcess1_Start, returning true.
        /// </summary>
        public bool PreProcess1_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : PreProcess1()", "ILBO0011", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// PreProcess1_End for the dictionary path, returning true.
        /// </summary>
        public bool PreProcess1_End(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {

                return true;

            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : PreProcess1()", "ILBO0011", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of PreProcess1_End.
        /// </summary>
        public bool PreProcess1_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : PreProcess1()", "ILBO0011", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// PreProcess1 error-stage hook. It returns true while leaving the ref exception ex as
        /// given, and on its own failure it rethrows rather than returning false.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {

                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("rtclmcfprmmaucfprz : PreProcess1()", "ILBO0011", exx.Message);

                throw new System.Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of PreProcess1_ErrHdlr.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("rtclmcfprmmaucfprz : PreProcess1()", "ILBO0011", exx.Message);

                throw new System.Exception(exx.Message, exx);
            }
        }
        //---------------------
        //PreProcess2
        //---------------------
        public bool PreProcess2()
        {
            // Plain PreProcess2 returns true; its failures are logged under ILBO0012.
            try
            {

                return true;

            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }
        }


        /// <summary>
        /// PreProcess2_Start, dictionary form, returning true.
        /// </summary>
        public bool PreProcess2_Start(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {

                return true;

            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : PreProcess2()", "ILBO0012", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of PreProcess2_Start.
        /// </summary>
        public bool PreProcess2_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : PreProcess2()", "ILBO0012", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Unlike PreProcess1, PreProcess2 has an extra stage named for the point after the service
        /// runs. Here it returns true and receives no service result to inspect.
        /// </summary>
        public bool PreProcess2_After_ExecuteService(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {

                return true;

            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : PreProcess2()", "ILBO0012", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of PreProcess2_After_ExecuteService.
        /// </summary>
        public bool PreProcess2_After_ExecuteService(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : PreProcess2()", "ILBO0012", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// PreProcess2_End, dictionary form, returning true.
        /// </summary>
        public bool PreProcess2_End(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {

                return true;

            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : PreProcess2()", "ILBO0012", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of PreProcess2_End.
        /// </summary>
        public bool PreProcess2_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : PreProcess2()", "ILBO0012", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// PreProcess2 error-stage hook; returns true and leaves ex unchanged.
        /// </summary>
        public bool PreProcess2_ErrHdlr(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {

                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("rtclmcfprmmaucfprz : PreProcess2()", "ILBO0012", exx.Message);
                throw new System.Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of PreProcess2_ErrHdlr.
        /// </summary>
        public bool PreProcess2_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("rtclmcfprmmaucfprz : PreProcess2()", "ILBO0012", exx.Message);
                throw new System.Exception(exx.Message, exx);
            }
        }


        //---------------------
        //PreProcess3
        //---------------------
        public bool PreProcess3()
        {
            // Plain PreProcess3 returns true; ILBO0013 is the error number for this whole group.
            try
            {

                return true;

            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }
        }


        /// <summary>
        /// PreProcess3_Start, dictionary form, returning true.
        /// </summary>
        public bool PreProcess3_Start(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {

                return true;

            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : PreProcess3()", "ILBO0013", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of PreProcess3_Start.
        /// </summary>
        public bool PreProcess3_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : PreProcess3()", "ILBO0013", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// PreProcess3 also has an after-service stage, with the same shape as PreProcess2's. It
        /// returns true.
        /// </summary>
        public bool PreProcess3_After_ExecuteService(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {

                return true;

            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : PreProcess3()", "ILBO0013", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of PreProcess3_After_ExecuteService.
        /// </summary>
        public bool PreProcess3_After_ExecuteService(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : PreProcess3()", "ILBO0013", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// PreProcess3_End, dictionary form.
        /// </summary>
        public bool PreProcess3_End(ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {

                return true;

            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : PreProcess3()", "ILBO0013", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of PreProcess3_End.
        /// </summary>
        public bool PreProcess3_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : PreProcess3()", "ILBO0013", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// PreProcess3 error-stage hook, returning true with ex left as received.
        /// </summary>
        public bool PreProcess3_ErrHdlr(ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {

                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("rtclmcfprmmaucfprz : PreProcess3()", "ILBO0013", exx.Message);
                throw new System.Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of PreProcess3_ErrHdlr.
        /// </summary>
        public bool PreProcess3_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("rtclmcfprmmaucfprz : PreProcess3()", "ILBO0013", exx.Message);
                throw new System.Exception(exx.Message, exx);
            }
        }

        //---------------------
        //GetContextValue
        //---------------------

        public object GetContextValue(string sContextName)
        {
            // Returns the boxed bool true for any sContextName, whereas every staged
            // GetContextValue hook returns null. A caller that casts the result to bool gets true
            // here.
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// GetContextValue_Start, dictionary form, returns null whatever name is asked for. The
        /// name is passed by ref and stays unchanged.
        /// </summary>
        public object GetContextValue_Start(ref string sContextName, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of GetContextValue_Start, returning null.
        /// </summary>
        public object GetContextValue_Start(ref string sContextName, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// GetContextValue_End, dictionary form, returning null.
        /// </summary>
        public object GetContextValue_End(ref string sContextName, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {

                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of GetContextValue_End.
        /// </summary>
        public object GetContextValue_End(ref string sContextName, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Error-stage hook for GetContextValue; it returns null and leaves the ref exception as
        /// given.
        /// </summary>
        public object GetContextValue_ErrHdlr(ref string sContextName, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {

                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("rtclmcfprmmaucfprz : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);

                throw new System.Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of GetContextValue_ErrHdlr.
        /// </summary>
        public object GetContextValue_ErrHdlr(ref string sContextName, ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("rtclmcfprmmaucfprz : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);

                throw new System.Exception(exx.Message, exx);
            }
        }

        //---------------------
        //SetContextValue
        //---------------------

        public void SetContextValue(string sContextName, object sContextValue)
        {
            // Plain SetContextValue stores nothing; the name and value are not kept anywhere in
            // this class.
            try
            {


            }
            catch (Exception ex)
            {
                // Unlike the string arguments, sContextValue is appended without quotes through
                // its ToString, and a null value adds nothing. For name "mode" and value 5 the
                // text ends with sContextName = "mode", sContextValue = 5). The error number is
                // ILBO0015.
                FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// SetContextValue_Start takes both the name and the value by ref, so a body could change
        /// what the host stores; this one leaves both as given.
        /// </summary>
        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {


            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of SetContextValue_Start.
        /// </summary>
        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems)
        {
            try
            {


            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// SetContextValue_End, dictionary form.
        /// </summary>
        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {


            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of SetContextValue_End.
        /// </summary>
        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems)
        {
            try
            {


            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Error-stage hook for SetContextValue, leaving ex and the value unchanged.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {


            }
            catch (Exception exx)
            {
                FillMessageObject("rtclmcfprmmaucfprz : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);

                throw new System.Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of SetContextValue_ErrHdlr.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            try
            {


            }
            catch (Exception exx)
            {
                FillMessageObject("rtclmcfprmmaucfprz : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);

                throw new System.Exception(exx.Message, exx);
            }
        }
        //---------------------
        //GetScreenData
        //---------------------

        public void GetScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
        {
            // Plain GetScreenData adds nothing to nodeScreenInfo for any tab, so the caller gets
            // its node back unchanged.
            try
            {

            }
            catch (Exception ex)
            {
                // Logged under ILBO0016; like UpdateScreenData, the text includes the node's full
                // OuterXml.
                FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// GetScreenData_Start, dictionary form, with tab name and node by ref and both left
        /// unchanged.
        /// </summary>
        public void GetScreenData_Start(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of GetScreenData_Start.
        /// </summary>
        public void GetScreenData_Start(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// GetScreenData_End, dictionary form.
        /// </summary>
        public void GetScreenData_End(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable form of GetScreenData_End.
        /// </summary>
        public void GetScreenData_End(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Error-stage hook for GetScreenData, taking the failing exception by ref as ex.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {
             }
            catch (Exception exx)
            {
                FillMessageObject("rtclmcfprmmaucfprz : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);

                throw new System.Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable form of GetScreenData_ErrHdlr.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("rtclmcfprmmaucfprz : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);

                throw new System.Exception(exx.Message, exx);
            }
        }
        //---------------------
        //GetTaskData
        //---------------------

        public void GetTaskData(string sTabName, string sTaskName, System.Xml.XmlNode nodeScreenInfo)
        {
            // Plain GetTaskData takes a task name in addition to the tab and node and returns
            // without reading or filling the node.
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The GetTaskData hooks take no context items at all, so there is a single overload per
        /// stage and nothing is shared with the other stages through the collection.
        /// </summary>
        public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// GetTaskData_End; returns with tab, task and node unchanged.
        /// </summary>
        public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Error-stage hook for GetTaskData, logging ILBO0017 on its own failure.
        /// </summary>
        public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("rtclmcfprmmaucfprz : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message);

                throw new System.Exception(exx.Message, exx);
            }

        }
        //---------------------
        //GetDisplayURL
        //---------------------

        public string GetDisplayURL(string sTabName)
        {
            // Returns an empty string as the display URL for any tab name.
            try
            {

                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// GetDisplayURL_Start has no context items. The tab name comes by ref and stays unchanged,
        /// and the result is an empty string.
        /// </summary>
        public string GetDisplayURL_Start(ref string sTabName)
        {
            try
            {

                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// GetDisplayURL_End, also returning an empty string.
        /// </summary>
        public string GetDisplayURL_End(ref string sTabName)
        {
            try
            {

                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Error-stage hook for GetDisplayURL: it returns an empty string and logs ILBO0018 if it
        /// fails itself.
        /// </summary>
        public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
        {
            try
            {

                return "";
            }
            catch (Exception exx)
            {
                FillMessageObject("rtclmcfprmmaucfprz : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message);

                throw new System.Exception(exx.Message, exx);
            }
        }

        //---------------------
        //ExecuteService
        //---------------------

        public bool ExecuteService_Start(ref string sServiceName)
        {
            // ExecuteService_Start receives only the service name by ref, which a body could
            // rename for the host. This one returns true with the name unchanged; failures are
            // logged under ILBO0019.
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// ExecuteService_End returns true and does not report whether the service succeeded.
        /// </summary>
        public bool ExecuteService_End(ref string sServiceName)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("rtclmcfprmmaucfprz : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);

                throw new System.Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Error-stage hook for ExecuteService, returning true with ex left as received.
        /// </summary>
        public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("rtclmcfprmmaucfprz : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exx.Message);

                throw new System.Exception(exx.Message, exx);
            }
        }
        #endregion

        #region Common Helper Methods
        /// <summary>
        /// Appends one error entry to the message object of the current session. Every failure
        /// inside it is swallowed, so trouble while recording never replaces the exception the
        /// calling catch block is about to rethrow, or the false it returns.
        /// </summary>
        public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            try
            {
                // Looks up the session entry "SessionManager" through HttpContext.Current. With no
                // current request or session, or with an entry that is not an ISessionManager,
                // this line throws and the empty catch below drops the message without a trace.
                ISessionManager ISManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                // A null entry from the session or a null message object makes the next steps
                // fail, and the message is then silently skipped.
                IMessage IMsg = ISManager.GetMessageObject();
                // Arguments go in the order error number, message text, method description, an
                // empty string and the fixed value "5". Every caller in this class supplies the
                // first three, for example "ILBO0009", ex.Message and the PerformTask description.
                IMsg.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
            }
            catch (Exception)
            { }
        }

        #endregion Common Helper Methods

        #region Callout Related
        /// <summary>
        /// First synchronous hook around the asynchronous PerformTask start. It receives the
        /// AsyncCallback and the VWRequestState and returns true without invoking cb or reading the
        /// request state.
        /// </summary>
        public bool BeginPerformTask_Start(AsyncCallback cb, VWRequestState reqState, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {

            return true;
        }

        /// <summary>
        /// BeginPerformTask_End returns true. Like every hook in this region, it has no try/catch
        /// and no Hashtable overload.
        /// </summary>
        public bool BeginPerformTask_End(AsyncCallback cb, VWRequestState reqState, ref System.Collections.Generic.Dictionary<string, object> htContextItems)
        {

            return true;
        }

        /// <summary>
        /// EndPerformTask_Start receives only the IAsyncResult and returns true without reading it.
        /// </summary>
        public bool EndPerformTask_Start(IAsyncResult ar)
        {


            return true;
        }

        /// <summary>
        /// EndPerformTask_End receives the full handle set and bServiceResult by ref, like
        /// PerformTask_End, and returns true with all of them unchanged.
        /// </summary>
        public bool EndPerformTask_End(IAsyncResult ar, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {

            return true;
        }

        /// <summary>
        /// Begin-side counterpart of PerformTask_After_Context: it takes the same handles plus the
        /// callback and request state, and returns true.
        /// </summary>
        public bool BeginPerformTask_After_Context(AsyncCallback cb, VWRequestState reqState, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {

            return true;
        }

        /// <summary>
        /// Begin-side hook named for the point before the service runs; it returns true and changes
        /// none of the ref handles.
        /// </summary>
        public bool BeginPerformTask_Before_ExecuteService(AsyncCallback cb, VWRequestState reqState, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {

            return true;
        }

        /// <summary>
        /// End-side hook named for the point after the service runs. bServiceResult comes by ref
        /// and stays as given.
        /// </summary>
        public bool EndPerformTask_After_ExecuteService(IAsyncResult ar, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {

            return true;
        }

        /// <summary>
        /// Asynchronous error hook on the End side, returning true. The exception passed by ref is
        /// left as received and nothing is logged.
        /// </summary>
        public bool EndPerformTask_ErrHdlr(IAsyncResult ar, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref System.Exception ex)
        {

            return true;
        }

        /// <summary>
        /// End-side After_Context hook; it returns true without touching the handles.
        /// </summary>
        public bool EndPerformTask_After_Context(IAsyncResult ar, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {

            return true;
        }

        /// <summary>
        /// Begin-side error hook, returning true with ex unchanged. Unlike PerformTask_ErrHdlr, it
        /// writes no session message.
        /// </summary>
        public bool BeginPerformTask_ErrHdlr(AsyncCallback cb, VWRequestState reqState, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref System.Exception ex)
        {

            return true;
        }

        /// <summary>
        /// BeginExecuteService_Start receives the callback and request state but no service name,
        /// and returns true.
        /// </summary>
        public bool BeginExecuteService_Start(AsyncCallback cb, VWRequestState reqState)
        {

            return true;
        }

        /// <summary>
        /// EndExecuteService_End takes the IAsyncResult by ref, so a body could hand the host a
        /// different result object; this one returns true and leaves it as given.
        /// </summary>
        public bool EndExecuteService_End(ref IAsyncResult ar)
        {

            return true;
        }

        /// <summary>
        /// Begin-side ExecuteService error hook; returns true and logs nothing.
        /// </summary>
        public bool BeginExecuteService_ErrHdlr(AsyncCallback cb, VWRequestState reqState, ref System.Exception ex)
        {

            return true;
        }

        /// <summary>
        /// End-side ExecuteService error hook, with the async result and the exception both by ref
        /// and both left unchanged.
        /// </summary>
        public bool EndExecuteService_ErrHdlr(ref IAsyncResult ar, ref System.Exception ex)
        {

            return true;
        }

        /// <summary>
        /// Begin-side after-service hook. It takes bServiceResult by ref along with the handles and
        /// returns true.
        /// </summary>
        public bool BeginPerformTask_After_ExecuteService(AsyncCallback cb, VWRequestState reqState, ref System.Collections.Generic.Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {

            return true;
        }
        #endregion

    }
}
