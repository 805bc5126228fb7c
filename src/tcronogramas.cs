/*
 * Supports a web form for schedule records that is driven by Ajax events. InitializeDynEvents
 * registers, for each client event, the server handler to call, the variables the client sends to
 * it and the variables and control properties it sends back. Valid_Crofecha is one of those
 * handlers. It checks the entered date and derives year, month and weekday fields, then pushes
 * them back to the browser. When the request ends, cleanup flushes the output and closes the
 * cursors and, for the main object, the connections.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Server.REST;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using System;
using System.Security;
using System.Web.SessionState;
namespace GeneXus.Programs {
	public partial class tcronogramas : GXDataArea, IRequiresSessionState {
		/// <summary>
		/// Flushes buffered output before closing the cursors, so anything already written is sent
		/// first. Database connections are closed only when IsMain is true. Otherwise they are left
		/// open for whatever invoked this object.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Closes cursor slots 1, 17, 18 and 19 of pr_default. Any other cursor opened through
		/// pr_default is not closed by this method.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(17);
			pr_default.close(18);
			pr_default.close(19);
		}

		/// <summary>
		/// Returning true makes the base page accept Ajax event requests, which the metadata
		/// registered in InitializeDynEvents depends on.
		/// </summary>
		public override bool SupportAjaxEvent( )
		{
			return true ;
		}

		/// <summary>
		/// Returns the fixed policy text "Warn" for an Ajax call that arrives after the session has
		/// expired.
		/// </summary>
		public override string AjaxOnSessionTimeout( )
		{
			return "Warn";
		}

		/// <summary>
		/// Each event key is registered in two consecutive calls. The first opens the descriptor
		/// with the handler name and iparms, and the second appends oparms and the closing brace.
		/// The two halves must stay paired and in this order, or the descriptor text for that event
		/// is left incomplete.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// ENTER posts the whole form and also passes the mode, the key variables and the
			// preset "p" variables. Its empty oparms means no variable is sent back directly.
			setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV8CroFecha',fld:'vCROFECHA',pic:'',hsh:true},{av:'AV16CroNroJornada',fld:'vCRONROJORNADA',pic:'9',hsh:true},{av:'AV10CroGHId',fld:'vCROGHID',pic:'@!',hsh:true},{av:'AV9CroFunId',fld:'vCROFUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV17GHId',fld:'vGHID',pic:'@!',hsh:true},{av:'AV58pHMId',fld:'vPHMID',pic:'ZZZZ',hsh:true},{av:'AV51pCroHIng1',fld:'vPCROHING1',pic:'ZZ.ZZ',hsh:true},{av:'AV53pCroHSal1',fld:'vPCROHSAL1',pic:'ZZ.ZZ',hsh:true},{av:'AV52pCroHIng2',fld:'vPCROHING2',pic:'ZZ.ZZ',hsh:true},{av:'AV54pCroHSal2',fld:'vPCROHSAL2',pic:'ZZ.ZZ',hsh:true},{av:'AV55pCroHsExtras',fld:'vPCROHSEXTRAS',pic:'ZZ.ZZ',hsh:true},{av:'AV50pCroCCId',fld:'vPCROCCID',pic:'ZZZZZZZZZZZ9',hsh:true},{av:'AV63modo',fld:'vMODO',pic:''},{av:'AV48JornadaMultiple',fld:'vJORNADAMULTIPLE',pic:'9',hsh:true}]");
			setEventMetadata("ENTER",",oparms:[]}");
			// REFRESH takes the page variables plus current attribute values such as
			// A1104CroNroJorn and A379CroFunId, and returns nothing through oparms.
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV58pHMId',fld:'vPHMID',pic:'ZZZZ',hsh:true},{av:'AV51pCroHIng1',fld:'vPCROHING1',pic:'ZZ.ZZ',hsh:true},{av:'AV53pCroHSal1',fld:'vPCROHSAL1',pic:'ZZ.ZZ',hsh:true},{av:'AV49ocultaSegundaJornada',fld:'vOCULTASEGUNDAJORNADA',pic:'',hsh:true},{av:'AV52pCroHIng2',fld:'vPCROHING2',pic:'ZZ.ZZ',hsh:true},{av:'AV54pCroHSal2',fld:'vPCROHSAL2',pic:'ZZ.ZZ',hsh:true},{av:'AV55pCroHsExtras',fld:'vPCROHSEXTRAS',pic:'ZZ.ZZ',hsh:true},{av:'AV50pCroCCId',fld:'vPCROCCID',pic:'ZZZZZZZZZZZ9',hsh:true},{av:'AV76ACroObservaciones',fld:'vACROOBSERVACIONES',pic:'',hsh:true},{av:'AV77ATipoObsCod',fld:'vATIPOOBSCOD',pic:'',hsh:true},{av:'AV7AudDescripcion',fld:'vAUDDESCRIPCION',pic:'',hsh:true},{av:'AV74SdtGlobal',fld:'vSDTGLOBAL',pic:'',hsh:true},{av:'AV78SDT_TiposObservacion',fld:'vSDT_TIPOSOBSERVACION',pic:'',hsh:true},{av:'AV79SoloActivos',fld:'vSOLOACTIVOS',pic:'',hsh:true},{av:'AV8CroFecha',fld:'vCROFECHA',pic:'',hsh:true},{av:'AV16CroNroJornada',fld:'vCRONROJORNADA',pic:'9',hsh:true},{av:'AV10CroGHId',fld:'vCROGHID',pic:'@!',hsh:true},{av:'AV48JornadaMultiple',fld:'vJORNADAMULTIPLE',pic:'9',hsh:true},{av:'AV9CroFunId',fld:'vCROFUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV17GHId',fld:'vGHID',pic:'@!',hsh:true},{av:'A1104CroNroJorn',fld:'CRONROJORN',pic:'9'},{av:'A379CroFunId',fld:'CROFUNID',pic:'ZZZZZZZZ9'},{av:'A383CroGHId',fld:'CROGHID',pic:'@!'},{av:'A1497TipoObsCod',fld:'TIPOOBSCOD',pic:''},{av:'A1502CroPLiCorr',fld:'CROPLICORR',pic:'ZZZZZZZZZ9'}]");
			setEventMetadata("REFRESH",",oparms:[]}");
			// AFTER TRN receives each editable variable beside its "p"-prefixed counterpart and
			// returns only AV7AudDescripcion.
			setEventMetadata("AFTER TRN","{handler:'E140X2',iparms:[{av:'AV18HMId',fld:'vHMID',pic:'ZZZZ'},{av:'AV58pHMId',fld:'vPHMID',pic:'ZZZZ',hsh:true},{av:'AV11CroHIng1',fld:'vCROHING1',pic:'ZZ.ZZ'},{av:'AV51pCroHIng1',fld:'vPCROHING1',pic:'ZZ.ZZ',hsh:true},{av:'AV13CroHSal1',fld:'vCROHSAL1',pic:'ZZ.ZZ'},{av:'AV53pCroHSal1',fld:'vPCROHSAL1',pic:'ZZ.ZZ',hsh:true},{av:'AV49ocultaSegundaJornada',fld:'vOCULTASEGUNDAJORNADA',pic:'',hsh:true},{av:'AV12CroHIng2',fld:'vCROHING2',pic:'ZZ.ZZ'},{av:'AV52pCroHIng2',fld:'vPCROHING2',pic:'ZZ.ZZ',hsh:true},{av:'AV14CroHSal2',fld:'vCROHSAL2',pic:'ZZ.ZZ'},{av:'AV54pCroHSal2',fld:'vPCROHSAL2',pic:'ZZ.ZZ',hsh:true},{av:'AV15CroHsExtras',fld:'vCROHSEXTRAS',pic:'ZZ.ZZ'},{av:'AV55pCroHsExtras',fld:'vPCROHSEXTRAS',pic:'ZZ.ZZ',hsh:true},{av:'AV24CroCCId',fld:'vCROCCID',pic:'ZZZZZZZZZZZ9'},{av:'AV50pCroCCId',fld:'vPCROCCID',pic:'ZZZZZZZZZZZ9',hsh:true},{av:'AV72CroObservaciones',fld:'vCROOBSERVACIONES',pic:''},{av:'AV76ACroObservaciones',fld:'vACROOBSERVACIONES',pic:'',hsh:true},{av:'AV75TipoObsCod',fld:'vTIPOOBSCOD',pic:''},{av:'AV77ATipoObsCod',fld:'vATIPOOBSCOD',pic:'',hsh:true},{av:'AV7AudDescripcion',fld:'vAUDDESCRIPCION',pic:'',hsh:true},{av:'A378CroFecha',fld:'CROFECHA',pic:''},{av:'A1104CroNroJorn',fld:'CRONROJORN',pic:'9'}]");
			setEventMetadata("AFTER TRN",",oparms:[{av:'AV7AudDescripcion',fld:'vAUDDESCRIPCION',pic:'',hsh:true}]}");
			// 'BORRAR' needs no input, and its oparms list every editable field it may overwrite,
			// including the descriptions.
			setEventMetadata("'BORRAR'","{handler:'E120X93',iparms:[]");
			setEventMetadata("'BORRAR'",",oparms:[{av:'AV18HMId',fld:'vHMID',pic:'ZZZZ'},{av:'AV44HMDesc',fld:'vHMDESC',pic:''},{av:'AV11CroHIng1',fld:'vCROHING1',pic:'ZZ.ZZ'},{av:'AV13CroHSal1',fld:'vCROHSAL1',pic:'ZZ.ZZ'},{av:'AV12CroHIng2',fld:'vCROHING2',pic:'ZZ.ZZ'},{av:'AV14CroHSal2',fld:'vCROHSAL2',pic:'ZZ.ZZ'},{av:'AV15CroHsExtras',fld:'vCROHSEXTRAS',pic:'ZZ.ZZ'},{av:'AV72CroObservaciones',fld:'vCROOBSERVACIONES',pic:''},{av:'AV75TipoObsCod',fld:'vTIPOOBSCOD',pic:''},{av:'AV24CroCCId',fld:'vCROCCID',pic:'ZZZZZZZZZZZ9'},{av:'AV23CroCCDesc',fld:'vCROCCDESC',pic:''}]}");
			// The change handler for vHMID receives each edited value together with a matching
			// "C"-suffixed variable. Besides values, its outputs include the Backcolor property of
			// nine controls.
			setEventMetadata("VHMID.CONTROLVALUECHANGED","{handler:'E150X2',iparms:[{av:'AV18HMId',fld:'vHMID',pic:'ZZZZ'},{av:'AV46HMIdAnt',fld:'vHMIDANT',pic:'ZZZZ'},{av:'AV59retN',fld:'vRETN',pic:'Z9'},{av:'AV19SDTCronograma',fld:'vSDTCRONOGRAMA',pic:''},{av:'AV47HMIdC',fld:'vHMIDC',pic:'ZZZZ'},{av:'AV11CroHIng1',fld:'vCROHING1',pic:'ZZ.ZZ'},{av:'AV29CroHIng1C',fld:'vCROHING1C',pic:'ZZ.ZZ'},{av:'AV13CroHSal1',fld:'vCROHSAL1',pic:'ZZ.ZZ'},{av:'AV33CroHSal1C',fld:'vCROHSAL1C',pic:'ZZ.ZZ'},{av:'AV49ocultaSegundaJornada',fld:'vOCULTASEGUNDAJORNADA',pic:'',hsh:true},{av:'AV12CroHIng2',fld:'vCROHING2',pic:'ZZ.ZZ'},{av:'AV31CroHIng2C',fld:'vCROHING2C',pic:'ZZ.ZZ'},{av:'AV14CroHSal2',fld:'vCROHSAL2',pic:'ZZ.ZZ'},{av:'AV35CroHSal2C',fld:'vCROHSAL2C',pic:'ZZ.ZZ'},{av:'AV15CroHsExtras',fld:'vCROHSEXTRAS',pic:'ZZ.ZZ'},{av:'AV37CroHsExtrasC',fld:'vCROHSEXTRASC',pic:'ZZ.ZZ'},{av:'AV24CroCCId',fld:'vCROCCID',pic:'ZZZZZZZZZZZ9'},{av:'AV25CroCCIdC',fld:'vCROCCIDC',pic:'ZZZZZZZZZZZ9'}]");
			setEventMetadata("VHMID.CONTROLVALUECHANGED",",oparms:[{av:'AV11CroHIng1',fld:'vCROHING1',pic:'ZZ.ZZ'},{av:'AV13CroHSal1',fld:'vCROHSAL1',pic:'ZZ.ZZ'},{av:'AV15CroHsExtras',fld:'vCROHSEXTRAS',pic:'ZZ.ZZ'},{av:'AV12CroHIng2',fld:'vCROHING2',pic:'ZZ.ZZ'},{av:'AV14CroHSal2',fld:'vCROHSAL2',pic:'ZZ.ZZ'},{av:'AV44HMDesc',fld:'vHMDESC',pic:''},{av:'AV18HMId',fld:'vHMID',pic:'ZZZZ'},{av:'AV46HMIdAnt',fld:'vHMIDANT',pic:'ZZZZ'},{av:'AV19SDTCronograma',fld:'vSDTCRONOGRAMA',pic:''},{av:'AV59retN',fld:'vRETN',pic:'Z9'},{av:'AV24CroCCId',fld:'vCROCCID',pic:'ZZZZZZZZZZZ9'},{av:'edtavHmid_Backcolor',ctrl:'vHMID',prop:'Backcolor'},{av:'edtavHmdesc_Backcolor',ctrl:'vHMDESC',prop:'Backcolor'},{av:'edtavCrohing1_Backcolor',ctrl:'vCROHING1',prop:'Backcolor'},{av:'edtavCrohsal1_Backcolor',ctrl:'vCROHSAL1',prop:'Backcolor'},{av:'edtavCrohing2_Backcolor',ctrl:'vCROHING2',prop:'Backcolor'},{av:'edtavCrohsal2_Backcolor',ctrl:'vCROHSAL2',prop:'Backcolor'},{av:'edtavCrohsextras_Backcolor',ctrl:'vCROHSEXTRAS',prop:'Backcolor'},{av:'edtavCroccid_Backcolor',ctrl:'vCROCCID',prop:'Backcolor'},{av:'edtavCroccdesc_Backcolor',ctrl:'vCROCCDESC',prop:'Backcolor'}]}");
			// Changing vCROCCID sends only that id, and the handler returns the id and its
			// description AV23CroCCDesc.
			setEventMetadata("VCROCCID.CONTROLVALUECHANGED","{handler:'E160X2',iparms:[{av:'AV24CroCCId',fld:'vCROCCID',pic:'ZZZZZZZZZZZ9'}]");
			setEventMetadata("VCROCCID.CONTROLVALUECHANGED",",oparms:[{av:'AV23CroCCDesc',fld:'vCROCCDESC',pic:''},{av:'AV24CroCCId',fld:'vCROCCID',pic:'ZZZZZZZZZZZ9'}]}");
			// 'RESTABLECERC' reads the "C"-suffixed variables and the current ones, and returns
			// the same field values and Backcolor properties as the vHMID change handler, plus
			// AV46HMIdAnt.
			setEventMetadata("'RESTABLECERC'","{handler:'E110X93',iparms:[{av:'AV47HMIdC',fld:'vHMIDC',pic:'ZZZZ'},{av:'AV29CroHIng1C',fld:'vCROHING1C',pic:'ZZ.ZZ'},{av:'AV33CroHSal1C',fld:'vCROHSAL1C',pic:'ZZ.ZZ'},{av:'AV31CroHIng2C',fld:'vCROHING2C',pic:'ZZ.ZZ'},{av:'AV35CroHSal2C',fld:'vCROHSAL2C',pic:'ZZ.ZZ'},{av:'AV37CroHsExtrasC',fld:'vCROHSEXTRASC',pic:'ZZ.ZZ'},{av:'AV25CroCCIdC',fld:'vCROCCIDC',pic:'ZZZZZZZZZZZ9'},{av:'AV18HMId',fld:'vHMID',pic:'ZZZZ'},{av:'AV11CroHIng1',fld:'vCROHING1',pic:'ZZ.ZZ'},{av:'AV13CroHSal1',fld:'vCROHSAL1',pic:'ZZ.ZZ'},{av:'AV49ocultaSegundaJornada',fld:'vOCULTASEGUNDAJORNADA',pic:'',hsh:true},{av:'AV12CroHIng2',fld:'vCROHING2',pic:'ZZ.ZZ'},{av:'AV14CroHSal2',fld:'vCROHSAL2',pic:'ZZ.ZZ'},{av:'AV15CroHsExtras',fld:'vCROHSEXTRAS',pic:'ZZ.ZZ'},{av:'AV24CroCCId',fld:'vCROCCID',pic:'ZZZZZZZZZZZ9'}]");
			setEventMetadata("'RESTABLECERC'",",oparms:[{av:'AV18HMId',fld:'vHMID',pic:'ZZZZ'},{av:'AV46HMIdAnt',fld:'vHMIDANT',pic:'ZZZZ'},{av:'AV11CroHIng1',fld:'vCROHING1',pic:'ZZ.ZZ'},{av:'AV13CroHSal1',fld:'vCROHSAL1',pic:'ZZ.ZZ'},{av:'AV12CroHIng2',fld:'vCROHING2',pic:'ZZ.ZZ'},{av:'AV14CroHSal2',fld:'vCROHSAL2',pic:'ZZ.ZZ'},{av:'AV15CroHsExtras',fld:'vCROHSEXTRAS',pic:'ZZ.ZZ'},{av:'AV24CroCCId',fld:'vCROCCID',pic:'ZZZZZZZZZZZ9'},{av:'edtavHmid_Backcolor',ctrl:'vHMID',prop:'Backcolor'},{av:'edtavHmdesc_Backcolor',ctrl:'vHMDESC',prop:'Backcolor'},{av:'edtavCrohing1_Backcolor',ctrl:'vCROHING1',prop:'Backcolor'},{av:'edtavCrohsal1_Backcolor',ctrl:'vCROHSAL1',prop:'Backcolor'},{av:'edtavCrohing2_Backcolor',ctrl:'vCROHING2',prop:'Backcolor'},{av:'edtavCrohsal2_Backcolor',ctrl:'vCROHSAL2',prop:'Backcolor'},{av:'edtavCrohsextras_Backcolor',ctrl:'vCROHSEXTRAS',prop:'Backcolor'},{av:'edtavCroccid_Backcolor',ctrl:'vCROCCID',prop:'Backcolor'},{av:'edtavCroccdesc_Backcolor',ctrl:'vCROCCDESC',prop:'Backcolor'}]}");
			// 'SELTIPOOBSERVACION' returns the observation text and AV75TipoObsCod, the two fields
			// it can change.
			setEventMetadata("'SELTIPOOBSERVACION'","{handler:'E170X2',iparms:[{av:'AV78SDT_TiposObservacion',fld:'vSDT_TIPOSOBSERVACION',pic:'',hsh:true},{av:'AV79SoloActivos',fld:'vSOLOACTIVOS',pic:'',hsh:true},{av:'AV72CroObservaciones',fld:'vCROOBSERVACIONES',pic:''}]");
			setEventMetadata("'SELTIPOOBSERVACION'",",oparms:[{av:'AV72CroObservaciones',fld:'vCROOBSERVACIONES',pic:''},{av:'AV75TipoObsCod',fld:'vTIPOOBSCOD',pic:''}]}");
			// These inputs and outputs match what Valid_Crofecha reads and the four values it
			// sends back through AssignAttri. A field added there must also be added here to reach
			// the client.
			setEventMetadata("VALID_CROFECHA","{handler:'Valid_Crofecha',iparms:[{av:'A378CroFecha',fld:'CROFECHA',pic:''},{av:'A392CroDiaSema',fld:'CRODIASEMA',pic:''},{av:'A394CroAnio',fld:'CROANIO',pic:'ZZZ9'},{av:'A393CroMes',fld:'CROMES',pic:'Z9'},{av:'AV26CroDiaSemanaCorta',fld:'vCRODIASEMANACORTA',pic:''}]");
			setEventMetadata("VALID_CROFECHA",",oparms:[{av:'A394CroAnio',fld:'CROANIO',pic:'ZZZ9'},{av:'A393CroMes',fld:'CROMES',pic:'Z9'},{av:'A392CroDiaSema',fld:'CRODIASEMA',pic:''},{av:'AV26CroDiaSemanaCorta',fld:'vCRODIASEMANACORTA',pic:''}]}");
			// The remaining validation events are registered with empty parameter lists, so their
			// handlers get no variables from the client and return none.
			setEventMetadata("VALID_CRONROJORN","{handler:'Valid_Cronrojorn',iparms:[]");
			setEventMetadata("VALID_CRONROJORN",",oparms:[]}");
			setEventMetadata("VALIDV_CROFUNID","{handler:'Validv_Crofunid',iparms:[]");
			setEventMetadata("VALIDV_CROFUNID",",oparms:[]}");
			setEventMetadata("VALIDV_HMID","{handler:'Validv_Hmid',iparms:[]");
			setEventMetadata("VALIDV_HMID",",oparms:[]}");
			setEventMetadata("VALIDV_HMIDC","{handler:'Validv_Hmidc',iparms:[]");
			setEventMetadata("VALIDV_HMIDC",",oparms:[]}");
			setEventMetadata("VALIDV_CROHING1","{handler:'Validv_Crohing1',iparms:[]");
			setEventMetadata("VALIDV_CROHING1",",oparms:[]}");
			setEventMetadata("VALIDV_CROHSAL1","{handler:'Validv_Crohsal1',iparms:[]");
			setEventMetadata("VALIDV_CROHSAL1",",oparms:[]}");
			setEventMetadata("VALIDV_CROHING2","{handler:'Validv_Crohing2',iparms:[]");
			setEventMetadata("VALIDV_CROHING2",",oparms:[]}");
			setEventMetadata("VALIDV_CROHSAL2","{handler:'Validv_Crohsal2',iparms:[]");
			setEventMetadata("VALIDV_CROHSAL2",",oparms:[]}");
			setEventMetadata("VALIDV_CROHSEXTRAS","{handler:'Validv_Crohsextras',iparms:[]");
			setEventMetadata("VALIDV_CROHSEXTRAS",",oparms:[]}");
			setEventMetadata("VALIDV_CROOBSERVACIONES","{handler:'Validv_Croobservaciones',iparms:[]");
			setEventMetadata("VALIDV_CROOBSERVACIONES",",oparms:[]}");
			setEventMetadata("VALIDV_CROCCID","{handler:'Validv_Croccid',iparms:[]");
			setEventMetadata("VALIDV_CROCCID",",oparms:[]}");
			setEventMetadata("VALIDV_CROCCDESC","{handler:'Validv_Croccdesc',iparms:[]");
			setEventMetadata("VALIDV_CROCCDESC",",oparms:[]}");
		}

		/// <summary>
		/// Returns true only when StrCmp reports Gx_mode equal to "DSP". Any other mode, including
		/// an empty one, yields false.
		/// </summary>
		protected bool IsDsp( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) )
			{
				return true;
			}
			return false ;
		}

		/// <summary>
		/// Validates A378CroFecha and fills the fields derived from it. An error is recorded in
		/// GX_msglist and AnyError instead of stopping the method, so the derived values are still
		/// computed and sent afterwards.
		/// </summary>
		public void Valid_Crofecha( )
		{
			// An empty date (DateTime.MinValue) skips the check entirely. Otherwise both sides are
			// compared with their time part removed, so only dates before 1753-01-01 fail. For
			// example, 1700-06-01 adds the out-of-range message and moves focus to the date
			// control, while 1753-01-01 at any hour passes.
			if ( ! ( (DateTime.MinValue==A378CroFecha) ) && ! ( DateTimeUtil.ResetTime ( A378CroFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) )
			{
				GX_msglist.addItem("Campo Fecha fuera de rango", "OutOfRange", 1, "CROFECHA");
				AnyError = 1;
				GX_FocusControl = edtCroFecha_Internalname;
			}
			// Year and month are cast to short. For 2024-03-05, A394CroAnio becomes 2024 and
			// A393CroMes becomes 3.
			A394CroAnio = (short)(DateTimeUtil.Year( A378CroFecha));
			A393CroMes = (short)(DateTimeUtil.Month( A378CroFecha));
			// CDow with "spa" gives the weekday name in Spanish, and Substring is 1-based. For
			// 2024-03-05, a Tuesday, it takes the first three characters of the Spanish name for
			// Tuesday as the short form.
			A392CroDiaSema = DateTimeUtil.CDow( A378CroFecha, "spa");
			AV26CroDiaSemanaCorta = StringUtil.Substring( A392CroDiaSema, 1, 3);
			dynload_actions( ) ;
			/*  Sending validation outputs */
			AssignAttri("", false, "A394CroAnio", StringUtil.LTrim( StringUtil.NToC( (decimal)(A394CroAnio), 4, 0, ".", "")));
			AssignAttri("", false, "A393CroMes", StringUtil.LTrim( StringUtil.NToC( (decimal)(A393CroMes), 2, 0, ".", "")));
			AssignAttri("", false, "A392CroDiaSema", StringUtil.RTrim( A392CroDiaSema));
			AssignAttri("", false, "AV26CroDiaSemanaCorta", StringUtil.RTrim( AV26CroDiaSemanaCorta));
		}

	}
}
