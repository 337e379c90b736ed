/*
 * Sets the starting state of the notas page, a session-bound GXDataArea: theme, the four grids,
 * label captions, input and image flags, a popup window's size and the form's caption and colours.
 * initialize_properties does all of this as plain assignments with no branching apart from the
 * single-page-application check, and SupportAjaxEvent tells the framework the page takes AJAX
 * events.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Search;
using System.Web.Services;
using System.Web.Script.Serialization;
using System.Security;
using System.Web.Security;
using GeneXus.WebControls;
using Newtonsoft.Json;
using GeneXus.Data.NTier;
using GeneXus.Security;
using System.Data.SqlClient;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class notas : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Every assignment is a fixed literal, so calling it again resets each listed property to
      /// the same value rather than accumulating anything.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Carmine", false);
         // The property setup is bracketed by disableJsOutput here and enableJsOutput at the end,
         // both only when isSpaRequest() is true; an early return added in between would leave
         // output disabled for that request.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Runs before the explicit assignments, so anything it sets for the same members is
         // overwritten by the lines that follow.
         init_default_properties( ) ;
         // Grid3, Grid4 and Grid2 get the same trio: collapsing allowed (1), selection off (0) and
         // an empty header.
         subGrid3_Allowcollapsing = 1;
         subGrid3_Allowselection = 0;
         subGrid3_Header = "";
         subGrid4_Allowcollapsing = 1;
         subGrid4_Allowselection = 0;
         subGrid4_Header = "";
         subGrid2_Allowcollapsing = 1;
         subGrid2_Allowselection = 0;
         subGrid2_Header = "";
         // Grid1 differs from the other grids: collapsing is off, and its selection and header are
         // not assigned in this method.
         subGrid1_Allowcollapsing = 0;
         // The captions keep their trailing spaces (for example "Restante:  " has two) as part of
         // the text shown.
         lblTextblock8_Caption = "Restante:  ";
         lblTextblock7_Caption = "Total Abonos:  ";
         lblTextblock2_Caption = "Nota Total:  ";
         lblTextblock9_Caption = "Histórico";
         lblTextblock4_Caption = "Abonos";
         lblTextblock3_Caption = "Productos";
         edtNotaResta_Jsonclick = "";
         edtNotaTotalAbonos_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock4_Enabled = 1;
         edtNotaTotal_Jsonclick = "";
         edtavTotalmateriaprima_Jsonclick = "";
         edtavTotalmateriaprima_Visible = 1;
         edtavTotalmateriaprima_Enabled = 1;
         edtavTotalpublico_Jsonclick = "";
         edtavTotalpublico_Visible = 1;
         edtavTotalpublico_Enabled = 1;
         cmbNotaEstatus_Jsonclick = "";
         edtNotaFecha_Jsonclick = "";
         edtSucursalId_Jsonclick = "";
         edtAlmacenId_Jsonclick = "";
         edtNotaId_Jsonclick = "";
         imgEnviadaasucursal_Visible = 1;
         imgPagada_Visible = 1;
         imgPendientedepago_Visible = 1;
         imgRechazadasucursal_Visible = 1;
         imgRecibidaensucursal_Visible = 1;
         imgRechazadaalmacen_Visible = 1;
         imgAceptadaalmacen_Visible = 1;
         imgBorrador_Visible = 1;
         imgCanceladasucursal_Visible = 1;
         imgIngresada_Visible = 1;
         subGrid1_Class = "WorkWith";
         cmbHistoricoNotaEstatus_Jsonclick = "";
         edtHistoricoFecha_Jsonclick = "";
         edtHistoricoId_Jsonclick = "";
         subGrid3_Class = "WorkWith1";
         subGrid3_Backcolorstyle = 0;
         edtNotaComprobanteNombre_Jsonclick = "";
         edtNotaComprobanteExt_Jsonclick = "";
         edtNotaAbonosComprobante_Jsonclick = "";
         edtNotaAbonosComprobante_Parameters = "";
         edtNotaAbonosComprobante_Contenttype = "";
         edtNotaAbonosCantidad_Jsonclick = "";
         edtNotalAbonosFecha_Jsonclick = "";
         edtNotaAbonosId_Jsonclick = "";
         subGrid4_Class = "WorkWith1";
         subGrid4_Backcolorstyle = 0;
         edtavEliminarproducto_Jsonclick = "";
         edtavEliminarproducto_Enabled = 1;
         edtavEliminarproducto_Visible = -1;
         edtNotaProductoSubTotal_Jsonclick = "";
         edtNotaProductoCantidad_Jsonclick = "";
         edtProductoCostoSucursal_Jsonclick = "";
         cmbProductoTipo_Jsonclick = "";
         edtProductoNombre_Jsonclick = "";
         edtProductoId_Jsonclick = "";
         subGrid2_Class = "WorkWith1";
         subGrid2_Backcolorstyle = 0;
         lblTextblock4_Visible = 1;
         edtNotaAbonosComprobante_Filetype = "";
         subGrid1_Backcolorstyle = 0;
         // Grid3, Grid4 and Grid2 allow collapsing but start expanded, since Collapsed is 0.
         subGrid3_Collapsed = 0;
         subGrid4_Collapsed = 0;
         subGrid2_Collapsed = 0;
         dynavFiltroalmacenid_Jsonclick = "";
         dynavFiltroalmacenid.Enabled = 1;
         dynavFiltrosucursalid_Jsonclick = "";
         dynavFiltrosucursalid.Enabled = 1;
         cmbavFiltronotaestatus_Jsonclick = "";
         cmbavFiltronotaestatus.Enabled = 1;
         edtavFiltronotaid_Jsonclick = "";
         edtavFiltronotaid_Enabled = 1;
         edtavFechafin_Jsonclick = "";
         edtavFechafin_Enabled = 1;
         edtavFechainicio_Jsonclick = "";
         edtavFechainicio_Enabled = 1;
         // The popup's position and size are held as strings ("5", "50", "50"), not numbers, and
         // its Target starts empty.
         Innewwindow1_Left = "5";
         Innewwindow1_Target = "";
         Innewwindow1_Height = "50";
         Innewwindow1_Width = "50";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF is white in RGB, paired with Textcolor 0 for black text.
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "Notas";
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Returns true unconditionally, so AJAX event support does not depend on request or page
      /// state.
      /// </summary>
      public override bool SupportAjaxEvent()
      {
         return true ;
      }
   }
}
