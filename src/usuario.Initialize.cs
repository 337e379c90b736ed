/*
 * Sets up the starting state of the usuario page part of this partial class. It clears its form,
 * control and event strings and creates the web form, grids, rows and columns. It takes a session
 * and a transaction context from the request context. It then allocates one-element buffers,
 * grouped under T000C names, and passes them in a nested array to a DataStoreProvider built over
 * usuario__default. The buffers must be created before that constructor runs, because the provider
 * is given the array objects themselves. The last step sets the program name field, which ends as
 * "Usuario".
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Artech.Procedure.Providers;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Security;
namespace GeneXus.Programs {
   public partial class usuario : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Overrides the GXDataArea hook and assigns every field it touches, so a freshly created
      /// page has no null strings, grids or buffers among them. Statement order matters in one
      /// place only: all T000C buffers must be assigned before pr_default is built, since the
      /// nested array captures whatever references the fields hold at that moment.
      /// </summary>
      public override void initialize( )
      {
         // Prefix, mode and key strings start as empty text, not null, so each field holds a
         // string from the start.
         sPrefix = "";
         // The wcpO fields and the Z copies of the user columns are cleared here alongside their A
         // counterparts further down, so neither set carries data from an earlier object.
         wcpOGx_mode = "";
         wcpOAV10UsuarioId = "";
         Z64UsuarioId = "";
         Z73UsuarioNombre = "";
         Z74UsuarioApellidoPaterno = "";
         Z75UsuarioApellidoMaterno = "";
         Z79UsuarioKey = "";
         Z76UsuarioContrasena = "";
         Z78UsuarioEstatus = "";
         scmdbuf = "";
         // Both the first web parameter and its backup start empty; GXKey, tooltip and caption are
         // reset the same way.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // The form object is created without the context, unlike the grid containers below, which
         // each receive it.
         Form = new GXWebForm();
         GX_FocusControl = "";
         // A78UsuarioEstatus is cleared here, apart from the other A user columns that follow the
         // button click handler strings.
         A78UsuarioEstatus = "";
         lblTitle_Jsonclick = "";
         ClassString = "";
         StyleString = "";
         TempTags = "";
         // Each navigation and select button has its own click-script string; all begin empty.
         bttBtn_first_Jsonclick = "";
         bttBtn_previous_Jsonclick = "";
         bttBtn_next_Jsonclick = "";
         bttBtn_last_Jsonclick = "";
         bttBtn_select_Jsonclick = "";
         A64UsuarioId = "";
         A73UsuarioNombre = "";
         A74UsuarioApellidoPaterno = "";
         A75UsuarioApellidoMaterno = "";
         A79UsuarioKey = "";
         A76UsuarioContrasena = "";
         lblTitlesucursal_Jsonclick = "";
         lblTitlealmacen_Jsonclick = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         // Grid containers take the request context at construction; Grid1 and Grid2 are each
         // paired with a sMode string cleared just after them.
         Grid1Container = new GXWebGrid( context);
         sMode17 = "";
         sStyleString = "";
         Grid2Container = new GXWebGrid( context);
         sMode43 = "";
         // Set to empty here but overwritten with "Usuario" as the method's final step, so after
         // initialize returns it is never empty.
         AV11Pgmname = "";
         // A new, empty property set is created for forbiddenHiddens, and the hsh string is
         // cleared next to it.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         sMode16 = "";
         // Event name, grid id, row id and event type strings start empty, as do the
         // end-of-transaction message text and code.
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         GXCCtl = "";
         // Descriptive columns from related almacen, perfil and sucursal data are cleared next to
         // the user columns.
         A199AlmacenPerfilNombre = "";
         A200AlmacenPerfilClave = "";
         A142AlmacenNombre = "";
         A71PerfilNombre = "";
         A12SucursalNombre = "";
         // The transaction context object is built from the same request context as the grids.
         AV8TrnContext = new SdtTransactionContext(context);
         // Reads the session from the current context; the class implements IRequiresSessionState,
         // which tells ASP.NET to make read-write session state available to this handler.
         AV9WebSession = context.GetSession();
         // Each T000C buffer is a one-element array: string buffers hold "" explicitly, bool
         // buffers hold false, and numeric buffers made with new int[1] or new short[1] hold 0 by
         // default. For example, T000C16_A64UsuarioId starts as {""} and T000C24_A11SucursalId as
         // {0}.
         T000C16_A64UsuarioId = new string[] {""} ;
         T000C16_A73UsuarioNombre = new string[] {""} ;
         T000C16_A74UsuarioApellidoPaterno = new string[] {""} ;
         T000C16_A75UsuarioApellidoMaterno = new string[] {""} ;
         T000C16_A79UsuarioKey = new string[] {""} ;
         T000C16_A76UsuarioContrasena = new string[] {""} ;
         T000C16_A78UsuarioEstatus = new string[] {""} ;
         // A97UsuarioTemporal and n97UsuarioTemporal are separate bool buffers; both start false
         // and are registered side by side in the same group.
         T000C16_A97UsuarioTemporal = new bool[] {false} ;
         T000C16_n97UsuarioTemporal = new bool[] {false} ;
         // Groups T000C17, T000C18 and T000C19 each have a single user id buffer, while C14, C15
         // and C16 carry the full set of nine user buffers.
         T000C17_A64UsuarioId = new string[] {""} ;
         T000C15_A64UsuarioId = new string[] {""} ;
         T000C15_A73UsuarioNombre = new string[] {""} ;
         T000C15_A74UsuarioApellidoPaterno = new string[] {""} ;
         T000C15_A75UsuarioApellidoMaterno = new string[] {""} ;
         T000C15_A79UsuarioKey = new string[] {""} ;
         T000C15_A76UsuarioContrasena = new string[] {""} ;
         T000C15_A78UsuarioEstatus = new string[] {""} ;
         T000C15_A97UsuarioTemporal = new bool[] {false} ;
         T000C15_n97UsuarioTemporal = new bool[] {false} ;
         T000C18_A64UsuarioId = new string[] {""} ;
         T000C19_A64UsuarioId = new string[] {""} ;
         T000C14_A64UsuarioId = new string[] {""} ;
         T000C14_A73UsuarioNombre = new string[] {""} ;
         T000C14_A74UsuarioApellidoPaterno = new string[] {""} ;
         T000C14_A75UsuarioApellidoMaterno = new string[] {""} ;
         T000C14_A79UsuarioKey = new string[] {""} ;
         T000C14_A76UsuarioContrasena = new string[] {""} ;
         T000C14_A78UsuarioEstatus = new string[] {""} ;
         T000C14_A97UsuarioTemporal = new bool[] {false} ;
         T000C14_n97UsuarioTemporal = new bool[] {false} ;
         T000C23_A64UsuarioId = new string[] {""} ;
         // Almacen ids use int buffers, while sucursal, perfil, almacen perfil and venta ids use
         // short buffers.
         T000C23_A103AlmacenId = new int[1] ;
         T000C24_A64UsuarioId = new string[] {""} ;
         T000C24_A11SucursalId = new short[1] ;
         T000C25_A64UsuarioId = new string[] {""} ;
         // Z12SucursalNombre is cleared among the buffer assignments; being a plain string field,
         // it is not passed to the provider below.
         Z12SucursalNombre = "";
         T000C26_A64UsuarioId = new string[] {""} ;
         T000C26_A12SucursalNombre = new string[] {""} ;
         T000C26_A11SucursalId = new short[1] ;
         T000C13_A12SucursalNombre = new string[] {""} ;
         T000C27_A12SucursalNombre = new string[] {""} ;
         T000C28_A64UsuarioId = new string[] {""} ;
         T000C28_A11SucursalId = new short[1] ;
         T000C12_A64UsuarioId = new string[] {""} ;
         T000C12_A11SucursalId = new short[1] ;
         T000C11_A64UsuarioId = new string[] {""} ;
         T000C11_A11SucursalId = new short[1] ;
         T000C31_A12SucursalNombre = new string[] {""} ;
         T000C32_A16VentaId = new short[1] ;
         T000C33_A64UsuarioId = new string[] {""} ;
         T000C33_A11SucursalId = new short[1] ;
         Z71PerfilNombre = "";
         T000C34_A64UsuarioId = new string[] {""} ;
         T000C34_A11SucursalId = new short[1] ;
         T000C34_A71PerfilNombre = new string[] {""} ;
         T000C34_A63PerfilId = new short[1] ;
         T000C10_A71PerfilNombre = new string[] {""} ;
         T000C35_A71PerfilNombre = new string[] {""} ;
         T000C36_A64UsuarioId = new string[] {""} ;
         T000C36_A11SucursalId = new short[1] ;
         T000C36_A63PerfilId = new short[1] ;
         T000C9_A64UsuarioId = new string[] {""} ;
         T000C9_A11SucursalId = new short[1] ;
         T000C9_A63PerfilId = new short[1] ;
         // sMode18 is cleared between the perfil buffer groups, and sMode44 likewise among the
         // almacen perfil groups further down.
         sMode18 = "";
         T000C8_A64UsuarioId = new string[] {""} ;
         T000C8_A11SucursalId = new short[1] ;
         T000C8_A63PerfilId = new short[1] ;
         T000C39_A71PerfilNombre = new string[] {""} ;
         T000C40_A64UsuarioId = new string[] {""} ;
         T000C40_A11SucursalId = new short[1] ;
         T000C40_A63PerfilId = new short[1] ;
         Z142AlmacenNombre = "";
         T000C41_A64UsuarioId = new string[] {""} ;
         T000C41_A142AlmacenNombre = new string[] {""} ;
         T000C41_A103AlmacenId = new int[1] ;
         T000C7_A142AlmacenNombre = new string[] {""} ;
         T000C42_A142AlmacenNombre = new string[] {""} ;
         T000C43_A64UsuarioId = new string[] {""} ;
         T000C43_A103AlmacenId = new int[1] ;
         T000C6_A64UsuarioId = new string[] {""} ;
         T000C6_A103AlmacenId = new int[1] ;
         T000C5_A64UsuarioId = new string[] {""} ;
         T000C5_A103AlmacenId = new int[1] ;
         T000C46_A142AlmacenNombre = new string[] {""} ;
         T000C47_A64UsuarioId = new string[] {""} ;
         T000C47_A103AlmacenId = new int[1] ;
         Z199AlmacenPerfilNombre = "";
         Z200AlmacenPerfilClave = "";
         T000C48_A64UsuarioId = new string[] {""} ;
         T000C48_A103AlmacenId = new int[1] ;
         T000C48_A199AlmacenPerfilNombre = new string[] {""} ;
         T000C48_A200AlmacenPerfilClave = new string[] {""} ;
         T000C48_A189AlmacenPerfilId = new short[1] ;
         T000C4_A199AlmacenPerfilNombre = new string[] {""} ;
         T000C4_A200AlmacenPerfilClave = new string[] {""} ;
         T000C49_A199AlmacenPerfilNombre = new string[] {""} ;
         T000C49_A200AlmacenPerfilClave = new string[] {""} ;
         T000C50_A64UsuarioId = new string[] {""} ;
         T000C50_A103AlmacenId = new int[1] ;
         T000C50_A189AlmacenPerfilId = new short[1] ;
         T000C3_A64UsuarioId = new string[] {""} ;
         T000C3_A103AlmacenId = new int[1] ;
         T000C3_A189AlmacenPerfilId = new short[1] ;
         sMode44 = "";
         T000C2_A64UsuarioId = new string[] {""} ;
         T000C2_A103AlmacenId = new int[1] ;
         T000C2_A189AlmacenPerfilId = new short[1] ;
         T000C53_A199AlmacenPerfilNombre = new string[] {""} ;
         T000C53_A200AlmacenPerfilClave = new string[] {""} ;
         T000C54_A64UsuarioId = new string[] {""} ;
         T000C54_A103AlmacenId = new int[1] ;
         T000C54_A189AlmacenPerfilId = new short[1] ;
         // Rows and columns are created without the context, unlike their containers; each grid
         // gets its own row object and line-class string.
         Grid1Row = new GXWebRow();
         subGrid1_Linesclass = "";
         ROClassString = "";
         sImgUrl = "";
         lblTitleperfil_Jsonclick = "";
         // The sucursal-perfil and almacen-almacenperfil grids follow the same container, row and
         // line-class pattern as Grid1 and Grid2.
         Gridusuario_sucursal_perfilContainer = new GXWebGrid( context);
         Gridusuario_sucursal_perfilRow = new GXWebRow();
         subGridusuario_sucursal_perfil_Linesclass = "";
         Grid2Row = new GXWebRow();
         subGrid2_Linesclass = "";
         lblTitlealmacenperfil_Jsonclick = "";
         Gridusuario_almacen_almacenperfilContainer = new GXWebGrid( context);
         Gridusuario_almacen_almacenperfilRow = new GXWebRow();
         subGridusuario_almacen_almacenperfil_Linesclass = "";
         // Dynamic URL, form process, body style and grid header strings all start empty.
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         subGrid1_Header = "";
         Grid1Column = new GXWebColumn();
         subGrid2_Header = "";
         Grid2Column = new GXWebColumn();
         Gridusuario_sucursal_perfilColumn = new GXWebColumn();
         Gridusuario_almacen_almacenperfilColumn = new GXWebColumn();
         // The outer array has 53 inner arrays, and their order follows the T000C numbers: slot k
         // holds the buffers named T000C(k+2), so slot 0 is T000C2 and slot 12 is T000C14. Empty
         // inner arrays still take a slot; they stand at slots 18 to 20, 27, 28, 35, 36, 42, 43,
         // 49 and 50, where names C20 to C22, C29, C30, C37, C38, C44, C45, C51 and C52 would
         // fall. Removing or reordering any entry shifts every later slot. Because the arrays are
         // passed by reference, assigning a new array to a buffer field after this point would
         // leave the provider holding the old one.
         pr_default = new DataStoreProvider(context, new usuario__default(),
             new Object[][] {
             new Object[] {
            T000C2_A64UsuarioId, T000C2_A103AlmacenId, T000C2_A189AlmacenPerfilId
            }
            , new Object[] {
            T000C3_A64UsuarioId, T000C3_A103AlmacenId, T000C3_A189AlmacenPerfilId
            }
            , new Object[] {
            T000C4_A199AlmacenPerfilNombre, T000C4_A200AlmacenPerfilClave
            }
            , new Object[] {
            T000C5_A64UsuarioId, T000C5_A103AlmacenId
            }
            , new Object[] {
            T000C6_A64UsuarioId, T000C6_A103AlmacenId
            }
            , new Object[] {
            T000C7_A142AlmacenNombre
            }
            , new Object[] {
            T000C8_A64UsuarioId, T000C8_A11SucursalId, T000C8_A63PerfilId
            }
            , new Object[] {
            T000C9_A64UsuarioId, T000C9_A11SucursalId, T000C9_A63PerfilId
            }
            , new Object[] {
            T000C10_A71PerfilNombre
            }
            , new Object[] {
            T000C11_A64UsuarioId, T000C11_A11SucursalId
            }
            , new Object[] {
            T000C12_A64UsuarioId, T000C12_A11SucursalId
            }
            , new Object[] {
            T000C13_A12SucursalNombre
            }
            , new Object[] {
            T000C14_A64UsuarioId, T000C14_A73UsuarioNombre, T000C14_A74UsuarioApellidoPaterno, T000C14_A75UsuarioApellidoMaterno, T000C14_A79UsuarioKey, T000C14_A76UsuarioContrasena, T000C14_A78UsuarioEstatus, T000C14_A97UsuarioTemporal, T000C14_n97UsuarioTemporal
            }
            , new Object[] {
            T000C15_A64UsuarioId, T000C15_A73UsuarioNombre, T000C15_A74UsuarioApellidoPaterno, T000C15_A75UsuarioApellidoMaterno, T000C15_A79UsuarioKey, T000C15_A76UsuarioContrasena, T000C15_A78UsuarioEstatus, T000C15_A97UsuarioTemporal, T000C15_n97UsuarioTemporal
            }
            , new Object[] {
            T000C16_A64UsuarioId, T000C16_A73UsuarioNombre, T000C16_A74UsuarioApellidoPaterno, T000C16_A75UsuarioApellidoMaterno, T000C16_A79UsuarioKey, T000C16_A76UsuarioContrasena, T000C16_A78UsuarioEstatus, T000C16_A97UsuarioTemporal, T000C16_n97UsuarioTemporal
            }
            , new Object[] {
            T000C17_A64UsuarioId
            }
            , new Object[] {
            T000C18_A64UsuarioId
            }
            , new Object[] {
            T000C19_A64UsuarioId
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            T000C23_A64UsuarioId, T000C23_A103AlmacenId
            }
            , new Object[] {
            T000C24_A64UsuarioId, T000C24_A11SucursalId
            }
            , new Object[] {
            T000C25_A64UsuarioId
            }
            , new Object[] {
            T000C26_A64UsuarioId, T000C26_A12SucursalNombre, T000C26_A11SucursalId
            }
            , new Object[] {
            T000C27_A12SucursalNombre
            }
            , new Object[] {
            T000C28_A64UsuarioId, T000C28_A11SucursalId
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            T000C31_A12SucursalNombre
            }
            , new Object[] {
            T000C32_A16VentaId
            }
            , new Object[] {
            T000C33_A64UsuarioId, T000C33_A11SucursalId
            }
            , new Object[] {
            T000C34_A64UsuarioId, T000C34_A11SucursalId, T000C34_A71PerfilNombre, T000C34_A63PerfilId
            }
            , new Object[] {
            T000C35_A71PerfilNombre
            }
            , new Object[] {
            T000C36_A64UsuarioId, T000C36_A11SucursalId, T000C36_A63PerfilId
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            T000C39_A71PerfilNombre
            }
            , new Object[] {
            T000C40_A64UsuarioId, T000C40_A11SucursalId, T000C40_A63PerfilId
            }
            , new Object[] {
            T000C41_A64UsuarioId, T000C41_A142AlmacenNombre, T000C41_A103AlmacenId
            }
            , new Object[] {
            T000C42_A142AlmacenNombre
            }
            , new Object[] {
            T000C43_A64UsuarioId, T000C43_A103AlmacenId
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            T000C46_A142AlmacenNombre
            }
            , new Object[] {
            T000C47_A64UsuarioId, T000C47_A103AlmacenId
            }
            , new Object[] {
            T000C48_A64UsuarioId, T000C48_A103AlmacenId, T000C48_A199AlmacenPerfilNombre, T000C48_A200AlmacenPerfilClave, T000C48_A189AlmacenPerfilId
            }
            , new Object[] {
            T000C49_A199AlmacenPerfilNombre, T000C49_A200AlmacenPerfilClave
            }
            , new Object[] {
            T000C50_A64UsuarioId, T000C50_A103AlmacenId, T000C50_A189AlmacenPerfilId
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            T000C53_A199AlmacenPerfilNombre, T000C53_A200AlmacenPerfilClave
            }
            , new Object[] {
            T000C54_A64UsuarioId, T000C54_A103AlmacenId, T000C54_A189AlmacenPerfilId
            }
            }
         );
         // Runs after the provider is built and gives the program name field its final value,
         // replacing the empty string set earlier.
         AV11Pgmname = "Usuario";
      }

   }
}
