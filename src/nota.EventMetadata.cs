/*
 * Sets up the nota web form's client events, reads one stored amount through a database cursor,
 * and releases resources when the form ends. InitializeDynEvents registers each event as a pair of
 * string fragments: the handler with the screen fields it reads, then the fields it writes back.
 * GetNotaResta0 runs cursor 57 for one nota id and almacen id. It returns the value found, or zero
 * when nothing comes back. cleanup flushes output, closes a fixed set of cursors through
 * CloseOpenCursors, and closes connections only when this object is the main program.
 */
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
namespace GeneXus.Programs
{
	public partial class nota : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Each event name is registered twice. The first fragment ends after the iparms array
		/// without a closing brace, and the second begins with a comma and closes the object. The
		/// pair only forms a complete description when joined in this order, so edits must keep
		/// both halves together and in sequence. Every entry lists A169NotaPagado as both an input
		/// and an output.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// ENTER posts the whole form and also sends the mode, nota id and almacen id. Those
			// three fields are marked hsh:true, as are the mode and transaction context in REFRESH
			// and AFTER TRN.
			setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV13NotaId',fld:'vNOTAID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV14AlmacenId',fld:'vALMACENID',pic:'ZZZZZZZZ9',hsh:true},{av:'A169NotaPagado',fld:'NOTAPAGADO',pic:''}]");
			setEventMetadata("ENTER",",oparms:[{av:'A169NotaPagado',fld:'NOTAPAGADO',pic:''}]}");
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV8TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true},{av:'AV13NotaId',fld:'vNOTAID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV14AlmacenId',fld:'vALMACENID',pic:'ZZZZZZZZ9',hsh:true},{av:'A169NotaPagado',fld:'NOTAPAGADO',pic:''}]");
			setEventMetadata("REFRESH",",oparms:[{av:'A169NotaPagado',fld:'NOTAPAGADO',pic:''}]}");
			setEventMetadata("AFTER TRN","{handler:'E12052',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV8TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true},{av:'A169NotaPagado',fld:'NOTAPAGADO',pic:''}]");
			setEventMetadata("AFTER TRN",",oparms:[{av:'A169NotaPagado',fld:'NOTAPAGADO',pic:''}]}");
			setEventMetadata("VALID_NOTAID","{handler:'Valid_Notaid',iparms:[{av:'A169NotaPagado',fld:'NOTAPAGADO',pic:''}]");
			setEventMetadata("VALID_NOTAID",",oparms:[{av:'A169NotaPagado',fld:'NOTAPAGADO',pic:''}]}");
			setEventMetadata("VALID_NOTAFECHA","{handler:'Valid_Notafecha',iparms:[{av:'A169NotaPagado',fld:'NOTAPAGADO',pic:''}]");
			setEventMetadata("VALID_NOTAFECHA",",oparms:[{av:'A169NotaPagado',fld:'NOTAPAGADO',pic:''}]}");
			// Changing the almacen sends its id, the nota id and the current amounts. The handler
			// returns the almacen name with the total, total abonos and resta, so a new almacen
			// refreshes every derived amount shown on the form.
			setEventMetadata("VALID_ALMACENID","{handler:'Valid_Almacenid',iparms:[{av:'A103AlmacenId',fld:'ALMACENID',pic:'ZZZZZZZZ9'},{av:'A93NotaId',fld:'NOTAID',pic:'ZZZZZZZZ9'},{av:'A163NotaTotal',fld:'NOTATOTAL',pic:'$ZZ,ZZ,ZZ9.99'},{av:'A167NotaResta',fld:'NOTARESTA',pic:'$ZZ,ZZ,ZZ9.99'},{av:'A142AlmacenNombre',fld:'ALMACENNOMBRE',pic:''},{av:'A168NotaTotalAbonos',fld:'NOTATOTALABONOS',pic:'$ZZ,ZZ,ZZ9.99'},{av:'A169NotaPagado',fld:'NOTAPAGADO',pic:''}]");
			setEventMetadata("VALID_ALMACENID",",oparms:[{av:'A142AlmacenNombre',fld:'ALMACENNOMBRE',pic:''},{av:'A163NotaTotal',fld:'NOTATOTAL',pic:'$ZZ,ZZ,ZZ9.99'},{av:'A168NotaTotalAbonos',fld:'NOTATOTALABONOS',pic:'$ZZ,ZZ,ZZ9.99'},{av:'A167NotaResta',fld:'NOTARESTA',pic:'$ZZ,ZZ,ZZ9.99'},{av:'A169NotaPagado',fld:'NOTAPAGADO',pic:''}]}");
			// The sucursal check takes the sucursal id and the almacen id. It returns the sucursal
			// name and telephone for display.
			setEventMetadata("VALID_SUCURSALID","{handler:'Valid_Sucursalid',iparms:[{av:'A11SucursalId',fld:'SUCURSALID',pic:'ZZZ9'},{av:'A103AlmacenId',fld:'ALMACENID',pic:'ZZZZZZZZ9'},{av:'A12SucursalNombre',fld:'SUCURSALNOMBRE',pic:''},{av:'A39SucursalTelefono',fld:'SUCURSALTELEFONO',pic:''},{av:'A169NotaPagado',fld:'NOTAPAGADO',pic:''}]");
			setEventMetadata("VALID_SUCURSALID",",oparms:[{av:'A12SucursalNombre',fld:'SUCURSALNOMBRE',pic:''},{av:'A39SucursalTelefono',fld:'SUCURSALTELEFONO',pic:''},{av:'A169NotaPagado',fld:'NOTAPAGADO',pic:''}]}");
			setEventMetadata("VALID_NOTAESTATUS","{handler:'Valid_Notaestatus',iparms:[{av:'A169NotaPagado',fld:'NOTAPAGADO',pic:''}]");
			setEventMetadata("VALID_NOTAESTATUS",",oparms:[{av:'A169NotaPagado',fld:'NOTAPAGADO',pic:''}]}");
			setEventMetadata("VALID_NOTATOTAL","{handler:'Valid_Notatotal',iparms:[{av:'A169NotaPagado',fld:'NOTAPAGADO',pic:''}]");
			setEventMetadata("VALID_NOTATOTAL",",oparms:[{av:'A169NotaPagado',fld:'NOTAPAGADO',pic:''}]}");
			setEventMetadata("VALID_NOTARESTA","{handler:'Valid_Notaresta',iparms:[{av:'A169NotaPagado',fld:'NOTAPAGADO',pic:''}]");
			setEventMetadata("VALID_NOTARESTA",",oparms:[{av:'A169NotaPagado',fld:'NOTAPAGADO',pic:''}]}");
			// The product check sends the product id together with the almacen id. It gets back
			// the product name and the cost for the sucursal.
			setEventMetadata("VALID_PRODUCTOID","{handler:'Valid_Productoid',iparms:[{av:'A8ProductoId',fld:'PRODUCTOID',pic:'ZZZ9'},{av:'A103AlmacenId',fld:'ALMACENID',pic:'ZZZZZZZZ9'},{av:'A9ProductoNombre',fld:'PRODUCTONOMBRE',pic:''},{av:'A190ProductoCostoSucursal',fld:'PRODUCTOCOSTOSUCURSAL',pic:'$ZZ,ZZ,ZZ9.99'},{av:'A169NotaPagado',fld:'NOTAPAGADO',pic:''}]");
			setEventMetadata("VALID_PRODUCTOID",",oparms:[{av:'A9ProductoNombre',fld:'PRODUCTONOMBRE',pic:''},{av:'A190ProductoCostoSucursal',fld:'PRODUCTOCOSTOSUCURSAL',pic:'$ZZ,ZZ,ZZ9.99'},{av:'A169NotaPagado',fld:'NOTAPAGADO',pic:''}]}");
			setEventMetadata("VALID_NOTAPRODUCTOCANTIDAD","{handler:'Valid_Notaproductocantidad',iparms:[{av:'A169NotaPagado',fld:'NOTAPAGADO',pic:''}]");
			setEventMetadata("VALID_NOTAPRODUCTOCANTIDAD",",oparms:[{av:'A169NotaPagado',fld:'NOTAPAGADO',pic:''}]}");
			setEventMetadata("VALID_NOTAPRODUCTOSUBTOTAL","{handler:'Valid_Notaproductosubtotal',iparms:[{av:'A169NotaPagado',fld:'NOTAPAGADO',pic:''}]");
			setEventMetadata("VALID_NOTAPRODUCTOSUBTOTAL",",oparms:[{av:'A169NotaPagado',fld:'NOTAPAGADO',pic:''}]}");
			setEventMetadata("VALID_NOTAABONOSID","{handler:'Valid_Notaabonosid',iparms:[{av:'A169NotaPagado',fld:'NOTAPAGADO',pic:''}]");
			setEventMetadata("VALID_NOTAABONOSID",",oparms:[{av:'A169NotaPagado',fld:'NOTAPAGADO',pic:''}]}");
			setEventMetadata("VALID_NOTALABONOSFECHA","{handler:'Valid_Notalabonosfecha',iparms:[{av:'A169NotaPagado',fld:'NOTAPAGADO',pic:''}]");
			setEventMetadata("VALID_NOTALABONOSFECHA",",oparms:[{av:'A169NotaPagado',fld:'NOTAPAGADO',pic:''}]}");
			setEventMetadata("VALID_NOTAABONOSCANTIDAD","{handler:'Valid_Notaabonoscantidad',iparms:[{av:'A169NotaPagado',fld:'NOTAPAGADO',pic:''}]");
			setEventMetadata("VALID_NOTAABONOSCANTIDAD",",oparms:[{av:'A169NotaPagado',fld:'NOTAPAGADO',pic:''}]}");
			setEventMetadata("NULL","{handler:'Valid_Notaabonoscomprobante',iparms:[{av:'A169NotaPagado',fld:'NOTAPAGADO',pic:''}]");
			setEventMetadata("NULL",",oparms:[{av:'A169NotaPagado',fld:'NOTAPAGADO',pic:''}]}");
			setEventMetadata("VALID_HISTORICOID","{handler:'Valid_Historicoid',iparms:[{av:'A169NotaPagado',fld:'NOTAPAGADO',pic:''}]");
			setEventMetadata("VALID_HISTORICOID",",oparms:[{av:'A169NotaPagado',fld:'NOTAPAGADO',pic:''}]}");
			setEventMetadata("VALID_HISTORICONOTAESTATUS","{handler:'Valid_Historiconotaestatus',iparms:[{av:'A169NotaPagado',fld:'NOTAPAGADO',pic:''}]");
			setEventMetadata("VALID_HISTORICONOTAESTATUS",",oparms:[{av:'A169NotaPagado',fld:'NOTAPAGADO',pic:''}]}");
			setEventMetadata("VALID_HISTORICOFECHA","{handler:'Valid_Historicofecha',iparms:[{av:'A169NotaPagado',fld:'NOTAPAGADO',pic:''}]");
			setEventMetadata("VALID_HISTORICOFECHA",",oparms:[{av:'A169NotaPagado',fld:'NOTAPAGADO',pic:''}]}");
		}

		/// <summary>
		/// Reads the NotaAbonosCantidad column from the first row of cursor 57 for the given pair.
		/// It stores the value in the field X166NotaAbonosCantidad as well as returning it, so code
		/// that reads that field afterwards sees the same value.
		/// </summary>
		protected decimal GetNotaResta0( int E93NotaId ,
											  int E103AlmacenId )
		{
			// The field is reset first so that a lookup with no row yields 0 instead of the amount
			// left over from a previous call.
			X166NotaAbonosCantidad = new decimal(0) ;
			/* Using cursor T000567 */
			pr_default.execute(57, new Object[] {E93NotaId, E103AlmacenId});
			// A status of 101 is treated as no row. Any other status copies element 0 of the
			// fetched buffer; for example, if the buffer holds 250.00, the method returns 250.00.
			if ( (pr_default.getStatus(57) != 101) )
			{
				X166NotaAbonosCantidad = T000567_A166NotaAbonosCantidad[0] ;
			}
			// The cursor is closed before returning so that it can run again on the next call.
			// This is also why cursor 57 does not need to appear in CloseOpenCursors.
			pr_default.close(57);
			return X166NotaAbonosCantidad ;
		}

		/// <summary>
		/// Buffered output is flushed before any cursor is closed. Connections are closed only when
		/// IsMain is true, so an instance running under another program leaves that caller's
		/// connections open.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Closes each cursor in this list in turn. A cursor left out of this list must be closed
		/// by the code that opens it.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(3);
			pr_default.close(5);
			pr_default.close(56);
			pr_default.close(40);
			pr_default.close(9);
			pr_default.close(27);
			pr_default.close(55);
			pr_default.close(30);
			pr_default.close(28);
			pr_default.close(29);
		}
	}
}
