/*
 * Declares the client-side event wiring and the teardown for the usuario web transaction page,
 * which builds on GXDataArea and needs session state. InitializeDynEvents maps each event name to
 * a server handler, the form fields it reads (iparms) and the fields it sends back (oparms). Every
 * event, the validators included, passes A97UsuarioTemporal both in and out. cleanup flushes
 * output, closes the data cursors and then, for the main page only, closes the connections.
 */
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GxClasses.Web;
using GeneXus.Application;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class usuario : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Each event's entry is written by two consecutive setEventMetadata calls with the same
		/// key, so the pairs must stay together and in order.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// The first string opens the object with the handler and iparms and leaves it
			// unclosed. The second starts with a comma and adds oparms and the final brace. They
			// make one well-formed object only when joined in this order.
			setEventMetadata("ENTER", "{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV10UsuarioId',fld:'vUSUARIOID',pic:'',hsh:true},{av:'A97UsuarioTemporal',fld:'USUARIOTEMPORAL',pic:''}]");
			setEventMetadata("ENTER", ",oparms:[{av:'A97UsuarioTemporal',fld:'USUARIOTEMPORAL',pic:''}]}");
			// REFRESH reads the mode, the transaction context and AV10UsuarioId, with hsh:true on
			// each, and postForm is not set.
			setEventMetadata("REFRESH", "{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV8TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true},{av:'AV10UsuarioId',fld:'vUSUARIOID',pic:'',hsh:true},{av:'A97UsuarioTemporal',fld:'USUARIOTEMPORAL',pic:''}]");
			setEventMetadata("REFRESH", ",oparms:[{av:'A97UsuarioTemporal',fld:'USUARIOTEMPORAL',pic:''}]}");
			// The AFTER TRN handler reads the mode and the transaction context but not
			// AV10UsuarioId.
			setEventMetadata("AFTER TRN", "{handler:'E120C2',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV8TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true},{av:'A97UsuarioTemporal',fld:'USUARIOTEMPORAL',pic:''}]");
			setEventMetadata("AFTER TRN", ",oparms:[{av:'A97UsuarioTemporal',fld:'USUARIOTEMPORAL',pic:''}]}");
			setEventMetadata("VALID_USUARIOID", "{handler:'Valid_Usuarioid',iparms:[{av:'A97UsuarioTemporal',fld:'USUARIOTEMPORAL',pic:''}]");
			setEventMetadata("VALID_USUARIOID", ",oparms:[{av:'A97UsuarioTemporal',fld:'USUARIOTEMPORAL',pic:''}]}");
			setEventMetadata("VALID_USUARIONOMBRE", "{handler:'Valid_Usuarionombre',iparms:[{av:'A97UsuarioTemporal',fld:'USUARIOTEMPORAL',pic:''}]");
			setEventMetadata("VALID_USUARIONOMBRE", ",oparms:[{av:'A97UsuarioTemporal',fld:'USUARIOTEMPORAL',pic:''}]}");
			setEventMetadata("VALID_USUARIOESTATUS", "{handler:'Valid_Usuarioestatus',iparms:[{av:'A97UsuarioTemporal',fld:'USUARIOTEMPORAL',pic:''}]");
			setEventMetadata("VALID_USUARIOESTATUS", ",oparms:[{av:'A97UsuarioTemporal',fld:'USUARIOTEMPORAL',pic:''}]}");
			// Id validators send the key together with its name field and get the name back, so a
			// changed SucursalId refreshes SucursalNombre on the form.
			setEventMetadata("VALID_SUCURSALID", "{handler:'Valid_Sucursalid',iparms:[{av:'A11SucursalId',fld:'SUCURSALID',pic:'ZZZ9'},{av:'A12SucursalNombre',fld:'SUCURSALNOMBRE',pic:''},{av:'A97UsuarioTemporal',fld:'USUARIOTEMPORAL',pic:''}]");
			setEventMetadata("VALID_SUCURSALID", ",oparms:[{av:'A12SucursalNombre',fld:'SUCURSALNOMBRE',pic:''},{av:'A97UsuarioTemporal',fld:'USUARIOTEMPORAL',pic:''}]}");
			// Several name validators are registered under the same "NULL" key, each with only
			// A97UsuarioTemporal as input and output.
			setEventMetadata("NULL", "{handler:'Valid_Sucursalnombre',iparms:[{av:'A97UsuarioTemporal',fld:'USUARIOTEMPORAL',pic:''}]");
			setEventMetadata("NULL", ",oparms:[{av:'A97UsuarioTemporal',fld:'USUARIOTEMPORAL',pic:''}]}");
			setEventMetadata("VALID_PERFILID", "{handler:'Valid_Perfilid',iparms:[{av:'A63PerfilId',fld:'PERFILID',pic:'ZZZ9'},{av:'A71PerfilNombre',fld:'PERFILNOMBRE',pic:''},{av:'A97UsuarioTemporal',fld:'USUARIOTEMPORAL',pic:''}]");
			setEventMetadata("VALID_PERFILID", ",oparms:[{av:'A71PerfilNombre',fld:'PERFILNOMBRE',pic:''},{av:'A97UsuarioTemporal',fld:'USUARIOTEMPORAL',pic:''}]}");
			setEventMetadata("NULL", "{handler:'Valid_Perfilnombre',iparms:[{av:'A97UsuarioTemporal',fld:'USUARIOTEMPORAL',pic:''}]");
			setEventMetadata("NULL", ",oparms:[{av:'A97UsuarioTemporal',fld:'USUARIOTEMPORAL',pic:''}]}");
			setEventMetadata("VALID_ALMACENID", "{handler:'Valid_Almacenid',iparms:[{av:'A103AlmacenId',fld:'ALMACENID',pic:'ZZZZZZZZ9'},{av:'A142AlmacenNombre',fld:'ALMACENNOMBRE',pic:''},{av:'A97UsuarioTemporal',fld:'USUARIOTEMPORAL',pic:''}]");
			setEventMetadata("VALID_ALMACENID", ",oparms:[{av:'A142AlmacenNombre',fld:'ALMACENNOMBRE',pic:''},{av:'A97UsuarioTemporal',fld:'USUARIOTEMPORAL',pic:''}]}");
			setEventMetadata("NULL", "{handler:'Valid_Almacennombre',iparms:[{av:'A97UsuarioTemporal',fld:'USUARIOTEMPORAL',pic:''}]");
			setEventMetadata("NULL", ",oparms:[{av:'A97UsuarioTemporal',fld:'USUARIOTEMPORAL',pic:''}]}");
			// This validator returns two looked-up fields, AlmacenPerfilNombre and
			// AlmacenPerfilClave, instead of one.
			setEventMetadata("VALID_ALMACENPERFILID", "{handler:'Valid_Almacenperfilid',iparms:[{av:'A189AlmacenPerfilId',fld:'ALMACENPERFILID',pic:'ZZZ9'},{av:'A199AlmacenPerfilNombre',fld:'ALMACENPERFILNOMBRE',pic:''},{av:'A200AlmacenPerfilClave',fld:'ALMACENPERFILCLAVE',pic:''},{av:'A97UsuarioTemporal',fld:'USUARIOTEMPORAL',pic:''}]");
			setEventMetadata("VALID_ALMACENPERFILID", ",oparms:[{av:'A199AlmacenPerfilNombre',fld:'ALMACENPERFILNOMBRE',pic:''},{av:'A200AlmacenPerfilClave',fld:'ALMACENPERFILCLAVE',pic:''},{av:'A97UsuarioTemporal',fld:'USUARIOTEMPORAL',pic:''}]}");
			setEventMetadata("NULL", "{handler:'Valid_Almacenperfilclave',iparms:[{av:'A97UsuarioTemporal',fld:'USUARIOTEMPORAL',pic:''}]");
			setEventMetadata("NULL", ",oparms:[{av:'A97UsuarioTemporal',fld:'USUARIOTEMPORAL',pic:''}]}");
		}

		public override void cleanup( )
		{
			// The buffer is flushed before cursors and connections close, so pending output is
			// written while resources are still open.
			flushBuffer();
			CloseOpenCursors();
			// Only the main page closes the context's connections.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Closes cursors on pr_default by index, in a fixed but non-sequential order.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(51);
			pr_default.close(4);
			pr_default.close(44);
			pr_default.close(7);
			pr_default.close(37);
			pr_default.close(10);
			pr_default.close(29);
			pr_default.close(13);
		}
	}
}
