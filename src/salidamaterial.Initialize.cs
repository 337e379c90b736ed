/*
 * Puts the salidamaterial form into a known starting state: its text fields become empty strings,
 * its date fields become DateTime.MinValue, and its form, grid, column and row members get fresh
 * objects. It then allocates small array buffers, one per column in each numbered T-prefixed
 * group. It hands all of them to a new DataStoreProvider stored in pr_default, together with a new
 * salidamaterial__default instance and the current context. Both grid containers and the provider
 * are built from the context field, so that field is read while this method runs.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web.UI;
   using System.Net.Mail;
   using System.Web.UI.HtmlControls;
   using System.Web.SessionState;
   using GeneXus.Configuration;
   using GeneXus.XML;
   using GeneXus.Http;
   using GeneXus.WebControls;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using System.Xml.Serialization;
   using GeneXus.Application;
   public partial class salidamaterial : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Overrides the base hook and takes no arguments, so everything it sets comes from fixed
      /// values or the context field. Calling it again replaces the form, grids, rows and buffers
      /// with new instances and drops whatever they held before.
      /// </summary>
      public override void initialize( )
      {
         // Strings start empty rather than null, so they can be concatenated or compared straight
         // away without a null check.
         sPrefix = "";
         // DateTime.MinValue serves as the empty date here, and A52SalidaMaterialAbonosFecha
         // further down gets the same value, so the two fields agree until one of them is changed.
         Z52SalidaMaterialAbonosFecha = DateTime.MinValue;
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         Gx_mode = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new GXWebForm replaces any earlier form object, so a repeated call starts from a
         // blank form.
         Form = new GXWebForm();
         GX_FocusControl = "";
         lblTitle_Jsonclick = "";
         ClassString = "";
         StyleString = "";
         TempTags = "";
         bttBtn_first_Jsonclick = "";
         bttBtn_previous_Jsonclick = "";
         bttBtn_next_Jsonclick = "";
         bttBtn_last_Jsonclick = "";
         bttBtn_select_Jsonclick = "";
         sImgUrl = "";
         // Sucursal name and phone begin empty, as do their Z and ZZ counterparts assigned later
         // in this method.
         A12SucursalNombre = "";
         gxphoneLink = "";
         A39SucursalTelefono = "";
         lblTitlesalidamateriaprima_Jsonclick = "";
         lblTitleabonos_Jsonclick = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         // Each grid gets its own container, built over the current context, plus a separate
         // column object; the salidamateriaprima grid and the abonos grid share none of these
         // objects.
         Gridsalidamaterial_salidamateriaprimaContainer = new GXWebGrid( context);
         Gridsalidamaterial_salidamateriaprimaColumn = new GXWebColumn();
         A40MateriaPrimaNombre = "";
         // sMode9, sMode10 and sMode8 are separate mode strings, and each is cleared here
         // independently of Gx_mode.
         sMode9 = "";
         sStyleString = "";
         Gridsalidamaterial_abonosContainer = new GXWebGrid( context);
         Gridsalidamaterial_abonosColumn = new GXWebColumn();
         // Starts equal to Z52SalidaMaterialAbonosFecha, so comparing the two right after
         // initialize finds no difference.
         A52SalidaMaterialAbonosFecha = DateTime.MinValue;
         A4PodologoNombre = "";
         sMode10 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         GXCCtl = "";
         Z12SucursalNombre = "";
         Z39SucursalTelefono = "";
         // Result buffers are one-element arrays, and new short[1] holds 0 until something writes
         // into element zero. Each buffer therefore carries a single value at a time, and a later
         // write overwrites the earlier one.
         T000513_A54SalidaMaterialResta = new short[1] ;
         T000513_A13SalidaMaterialId = new short[1] ;
         // String buffers are built as an array holding one empty string rather than as new
         // String[1], so their only element is empty instead of null.
         T000513_A12SucursalNombre = new String[] {""} ;
         T000513_A39SucursalTelefono = new String[] {""} ;
         T000513_A11SucursalId = new short[1] ;
         T000512_A51SalidaMaterialTotal = new short[1] ;
         // This bool buffer sits beside the total buffer with the same T000512 prefix and starts
         // false. The same total-and-flag pair is repeated for T000515 and T000524.
         T000512_n51SalidaMaterialTotal = new bool[] {false} ;
         T000510_A12SucursalNombre = new String[] {""} ;
         T000510_A39SucursalTelefono = new String[] {""} ;
         T000515_A51SalidaMaterialTotal = new short[1] ;
         T000515_n51SalidaMaterialTotal = new bool[] {false} ;
         T000516_A12SucursalNombre = new String[] {""} ;
         T000516_A39SucursalTelefono = new String[] {""} ;
         T000517_A13SalidaMaterialId = new short[1] ;
         T00059_A54SalidaMaterialResta = new short[1] ;
         T00059_A13SalidaMaterialId = new short[1] ;
         T00059_A11SucursalId = new short[1] ;
         sMode8 = "";
         // Several groups, such as T000517 through T000520, hold only a SalidaMaterialId buffer,
         // so each of them yields just that single value.
         T000518_A13SalidaMaterialId = new short[1] ;
         T000519_A13SalidaMaterialId = new short[1] ;
         T00058_A54SalidaMaterialResta = new short[1] ;
         T00058_A13SalidaMaterialId = new short[1] ;
         T00058_A11SucursalId = new short[1] ;
         T000520_A13SalidaMaterialId = new short[1] ;
         T000524_A51SalidaMaterialTotal = new short[1] ;
         T000524_n51SalidaMaterialTotal = new bool[] {false} ;
         T000525_A12SucursalNombre = new String[] {""} ;
         T000525_A39SucursalTelefono = new String[] {""} ;
         T000527_A13SalidaMaterialId = new short[1] ;
         Z40MateriaPrimaNombre = "";
         // T000528 has six buffers: subtotal, SalidaMaterialId, name, quantity, price and
         // MateriaPrimaId. They are passed to the provider in exactly this order.
         T000528_A50SalidaMaterialSubTotal = new short[1] ;
         T000528_A13SalidaMaterialId = new short[1] ;
         T000528_A40MateriaPrimaNombre = new String[] {""} ;
         T000528_A41MateriaPrimaCantidad = new short[1] ;
         T000528_A42MateriaPrimaPrecio = new short[1] ;
         T000528_A14MateriaPrimaId = new short[1] ;
         T00057_A40MateriaPrimaNombre = new String[] {""} ;
         T00057_A42MateriaPrimaPrecio = new short[1] ;
         T000529_A40MateriaPrimaNombre = new String[] {""} ;
         T000529_A42MateriaPrimaPrecio = new short[1] ;
         T000530_A13SalidaMaterialId = new short[1] ;
         T000530_A14MateriaPrimaId = new short[1] ;
         T00056_A50SalidaMaterialSubTotal = new short[1] ;
         T00056_A13SalidaMaterialId = new short[1] ;
         T00056_A41MateriaPrimaCantidad = new short[1] ;
         T00056_A14MateriaPrimaId = new short[1] ;
         T00055_A50SalidaMaterialSubTotal = new short[1] ;
         T00055_A13SalidaMaterialId = new short[1] ;
         T00055_A41MateriaPrimaCantidad = new short[1] ;
         T00055_A14MateriaPrimaId = new short[1] ;
         T000534_A40MateriaPrimaNombre = new String[] {""} ;
         T000534_A42MateriaPrimaPrecio = new short[1] ;
         T000535_A13SalidaMaterialId = new short[1] ;
         T000535_A14MateriaPrimaId = new short[1] ;
         Z4PodologoNombre = "";
         T000536_A13SalidaMaterialId = new short[1] ;
         T000536_A15SalidaMaterialAbonosId = new short[1] ;
         // Date buffers hold DateTime.MinValue, which matches the empty-date value given to the
         // date fields above.
         T000536_A52SalidaMaterialAbonosFecha = new DateTime[] {DateTime.MinValue} ;
         T000536_A4PodologoNombre = new String[] {""} ;
         T000536_A53SalidaMaterialAbonosCantidad = new short[1] ;
         T000536_A3PodologoId = new short[1] ;
         T00054_A4PodologoNombre = new String[] {""} ;
         T000537_A4PodologoNombre = new String[] {""} ;
         T000538_A13SalidaMaterialId = new short[1] ;
         T000538_A15SalidaMaterialAbonosId = new short[1] ;
         T00053_A13SalidaMaterialId = new short[1] ;
         T00053_A15SalidaMaterialAbonosId = new short[1] ;
         T00053_A52SalidaMaterialAbonosFecha = new DateTime[] {DateTime.MinValue} ;
         T00053_A53SalidaMaterialAbonosCantidad = new short[1] ;
         T00053_A3PodologoId = new short[1] ;
         T00052_A13SalidaMaterialId = new short[1] ;
         T00052_A15SalidaMaterialAbonosId = new short[1] ;
         T00052_A52SalidaMaterialAbonosFecha = new DateTime[] {DateTime.MinValue} ;
         T00052_A53SalidaMaterialAbonosCantidad = new short[1] ;
         T00052_A3PodologoId = new short[1] ;
         T000542_A4PodologoNombre = new String[] {""} ;
         T000543_A13SalidaMaterialId = new short[1] ;
         T000543_A15SalidaMaterialAbonosId = new short[1] ;
         // Row objects for both grids are created here, separate from the container and column
         // objects made earlier.
         Gridsalidamaterial_salidamateriaprimaRow = new GXWebRow();
         subGridsalidamaterial_salidamateriaprima_Linesclass = "";
         ROClassString = "";
         Gridsalidamaterial_abonosRow = new GXWebRow();
         subGridsalidamaterial_abonos_Linesclass = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // The ZZ copies of sucursal name and phone start empty, like the A and Z fields with the
         // same names.
         ZZ12SucursalNombre = "";
         ZZ39SucursalTelefono = "";
         T000544_A53SalidaMaterialAbonosCantidad = new short[1] ;
         // The provider receives the buffers as an array of arrays: each inner array lists, in
         // order, the buffers for one entry, and the empty inner arrays stand for entries with
         // nothing to fill. Pairing works by position, so inserting, removing or reordering an
         // inner array, or a buffer inside one, shifts which buffers every later entry fills. For
         // example, the first inner array holds the five T00052 buffers, and the last one holds
         // only the T000544 buffer.
         pr_default = new DataStoreProvider(context, new salidamaterial__default(),
            new Object[][] {
                new Object[] {
               T00052_A13SalidaMaterialId, T00052_A15SalidaMaterialAbonosId, T00052_A52SalidaMaterialAbonosFecha, T00052_A53SalidaMaterialAbonosCantidad, T00052_A3PodologoId
               }
               , new Object[] {
               T00053_A13SalidaMaterialId, T00053_A15SalidaMaterialAbonosId, T00053_A52SalidaMaterialAbonosFecha, T00053_A53SalidaMaterialAbonosCantidad, T00053_A3PodologoId
               }
               , new Object[] {
               T00054_A4PodologoNombre
               }
               , new Object[] {
               T00055_A50SalidaMaterialSubTotal, T00055_A13SalidaMaterialId, T00055_A41MateriaPrimaCantidad, T00055_A14MateriaPrimaId
               }
               , new Object[] {
               T00056_A50SalidaMaterialSubTotal, T00056_A13SalidaMaterialId, T00056_A41MateriaPrimaCantidad, T00056_A14MateriaPrimaId
               }
               , new Object[] {
               T00057_A40MateriaPrimaNombre, T00057_A42MateriaPrimaPrecio
               }
               , new Object[] {
               T00058_A54SalidaMaterialResta, T00058_A13SalidaMaterialId, T00058_A11SucursalId
               }
               , new Object[] {
               T00059_A54SalidaMaterialResta, T00059_A13SalidaMaterialId, T00059_A11SucursalId
               }
               , new Object[] {
               T000510_A12SucursalNombre, T000510_A39SucursalTelefono
               }
               , new Object[] {
               T000512_A51SalidaMaterialTotal, T000512_n51SalidaMaterialTotal
               }
               , new Object[] {
               T000513_A54SalidaMaterialResta, T000513_A13SalidaMaterialId, T000513_A12SucursalNombre, T000513_A39SucursalTelefono, T000513_A11SucursalId
               }
               , new Object[] {
               T000515_A51SalidaMaterialTotal, T000515_n51SalidaMaterialTotal
               }
               , new Object[] {
               T000516_A12SucursalNombre, T000516_A39SucursalTelefono
               }
               , new Object[] {
               T000517_A13SalidaMaterialId
               }
               , new Object[] {
               T000518_A13SalidaMaterialId
               }
               , new Object[] {
               T000519_A13SalidaMaterialId
               }
               , new Object[] {
               T000520_A13SalidaMaterialId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000524_A51SalidaMaterialTotal, T000524_n51SalidaMaterialTotal
               }
               , new Object[] {
               T000525_A12SucursalNombre, T000525_A39SucursalTelefono
               }
               , new Object[] {
               }
               , new Object[] {
               T000527_A13SalidaMaterialId
               }
               , new Object[] {
               T000528_A50SalidaMaterialSubTotal, T000528_A13SalidaMaterialId, T000528_A40MateriaPrimaNombre, T000528_A41MateriaPrimaCantidad, T000528_A42MateriaPrimaPrecio, T000528_A14MateriaPrimaId
               }
               , new Object[] {
               T000529_A40MateriaPrimaNombre, T000529_A42MateriaPrimaPrecio
               }
               , new Object[] {
               T000530_A13SalidaMaterialId, T000530_A14MateriaPrimaId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000534_A40MateriaPrimaNombre, T000534_A42MateriaPrimaPrecio
               }
               , new Object[] {
               T000535_A13SalidaMaterialId, T000535_A14MateriaPrimaId
               }
               , new Object[] {
               T000536_A13SalidaMaterialId, T000536_A15SalidaMaterialAbonosId, T000536_A52SalidaMaterialAbonosFecha, T000536_A4PodologoNombre, T000536_A53SalidaMaterialAbonosCantidad, T000536_A3PodologoId
               }
               , new Object[] {
               T000537_A4PodologoNombre
               }
               , new Object[] {
               T000538_A13SalidaMaterialId, T000538_A15SalidaMaterialAbonosId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000542_A4PodologoNombre
               }
               , new Object[] {
               T000543_A13SalidaMaterialId, T000543_A15SalidaMaterialAbonosId
               }
               , new Object[] {
               T000544_A53SalidaMaterialAbonosCantidad
               }
            }
         );
      }

   }

}
