/*
 * Resets the podologo page's working fields to empty or minimum values and builds the data
 * provider that the rest of the partial class reads and writes through. The initialize override
 * runs as one straight sequence. First it blanks scalar fields to empty strings or
 * DateTime.MinValue and creates the web-form and grid objects. Next it allocates one-element
 * buffer arrays. It then hands all buffer groups, in a fixed order, to a DataStoreProvider built
 * with podologo__default. A few defaults come last, after the reset, so they overwrite the blank
 * values set earlier.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class podologo : GXDataArea , System.Web.SessionState.IRequiresSessionState {
      /// <summary>
      /// Order inside this method matters. The outer Object[][] below stores the array references
      /// that the T-prefixed fields hold when the provider is built. Any buffer allocated after the
      /// DataStoreProvider is constructed would be a different array from the one the provider
      /// already holds.
      /// </summary>
      public override void initialize( )
      {
         // Strings start as empty strings rather than null, so members of the class can
         // concatenate or compare them before any request value is assigned.
         sPrefix = "";
         wcpOGx_mode = "";
         Z4PodologoNombre = "";
         // DateTime.MinValue is the blank value for every date and time field reset here, both the
         // Z-prefixed and A-prefixed copies. This includes the horario entry and exit times
         // further down.
         Z23PodologoFechaNacimiento = DateTime.MinValue;
         Z24PodologoFechaIngreso = DateTime.MinValue;
         Z27PodologoTelefono = "";
         Z187PodologoTipo = "";
         Z197PodologoEstatus = "";
         Z174PodologoHorarioSucursalEstatus = "";
         Z175PodologoSucursalHorarioEntrada = DateTime.MinValue;
         Z176PodologoSucursalHorarioSalida = DateTime.MinValue;
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // Each call replaces Form with a new GXWebForm, so nothing set on the previous form
         // object carries over.
         Form = new GXWebForm();
         GX_FocusControl = "";
         A197PodologoEstatus = "";
         A187PodologoTipo = "";
         lblTitle_Jsonclick = "";
         ClassString = "";
         StyleString = "";
         TempTags = "";
         bttBtn_first_Jsonclick = "";
         bttBtn_previous_Jsonclick = "";
         bttBtn_next_Jsonclick = "";
         bttBtn_last_Jsonclick = "";
         bttBtn_select_Jsonclick = "";
         A4PodologoNombre = "";
         A23PodologoFechaNacimiento = DateTime.MinValue;
         A24PodologoFechaIngreso = DateTime.MinValue;
         gxphoneLink = "";
         A27PodologoTelefono = "";
         lblTitlesucursal_Jsonclick = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         // Grid1Container is built on the current context. The second grid,
         // Gridpodologo_sucursal_horario, gets its own container, row and column objects further
         // down, so the two grids share no container, row or column instances.
         Grid1Container = new GXWebGrid( context);
         sMode26 = "";
         sStyleString = "";
         AV12Pgmname = "";
         // forbiddenHiddens starts as a new, empty GXProperties, and hsh is cleared beside it, so
         // neither keeps entries from an earlier run of this method.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         sMode5 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         GXCCtl = "";
         A174PodologoHorarioSucursalEstatus = "";
         A175PodologoSucursalHorarioEntrada = DateTime.MinValue;
         A176PodologoSucursalHorarioSalida = DateTime.MinValue;
         A12SucursalNombre = "";
         // The transaction context is created on the same context object as the grids and the
         // provider.
         AV9TrnContext = new SdtTransactionContext(context);
         // The session is taken from the context once, here. The class implements
         // IRequiresSessionState, which in ASP.NET is what gives the handler read-write session
         // state.
         AV10WebSession = context.GetSession();
         // Each buffer is a one-element array holding a single column value, grouped by its
         // T-prefixed name. Value arrays are paired with n-prefixed bool arrays, for example
         // T00039_A3PodologoId with T00039_n3PodologoId. The bools start false, new short[1]
         // starts at 0, and string and date slots start at "" and DateTime.MinValue.
         T00039_A3PodologoId = new short[1] ;
         T00039_n3PodologoId = new bool[] {false} ;
         T00039_A4PodologoNombre = new string[] {""} ;
         T00039_A23PodologoFechaNacimiento = new DateTime[] {DateTime.MinValue} ;
         T00039_A24PodologoFechaIngreso = new DateTime[] {DateTime.MinValue} ;
         T00039_A27PodologoTelefono = new string[] {""} ;
         T00039_A198PodologoAtiendeCitas = new bool[] {false} ;
         T00039_A187PodologoTipo = new string[] {""} ;
         T00039_n187PodologoTipo = new bool[] {false} ;
         T00039_A191PodologoSueldoDiario = new short[1] ;
         T00039_A197PodologoEstatus = new string[] {""} ;
         T000310_A4PodologoNombre = new string[] {""} ;
         T000311_A3PodologoId = new short[1] ;
         T000311_n3PodologoId = new bool[] {false} ;
         // T00037, T00038 and T00039 share the same ten-column shape. Each still gets its own
         // arrays, so a value written into one group's buffer does not appear in another's.
         T00038_A3PodologoId = new short[1] ;
         T00038_n3PodologoId = new bool[] {false} ;
         T00038_A4PodologoNombre = new string[] {""} ;
         T00038_A23PodologoFechaNacimiento = new DateTime[] {DateTime.MinValue} ;
         T00038_A24PodologoFechaIngreso = new DateTime[] {DateTime.MinValue} ;
         T00038_A27PodologoTelefono = new string[] {""} ;
         T00038_A198PodologoAtiendeCitas = new bool[] {false} ;
         T00038_A187PodologoTipo = new string[] {""} ;
         T00038_n187PodologoTipo = new bool[] {false} ;
         T00038_A191PodologoSueldoDiario = new short[1] ;
         T00038_A197PodologoEstatus = new string[] {""} ;
         T000312_A3PodologoId = new short[1] ;
         T000312_n3PodologoId = new bool[] {false} ;
         T000313_A3PodologoId = new short[1] ;
         T000313_n3PodologoId = new bool[] {false} ;
         T00037_A3PodologoId = new short[1] ;
         T00037_n3PodologoId = new bool[] {false} ;
         T00037_A4PodologoNombre = new string[] {""} ;
         T00037_A23PodologoFechaNacimiento = new DateTime[] {DateTime.MinValue} ;
         T00037_A24PodologoFechaIngreso = new DateTime[] {DateTime.MinValue} ;
         T00037_A27PodologoTelefono = new string[] {""} ;
         T00037_A198PodologoAtiendeCitas = new bool[] {false} ;
         T00037_A187PodologoTipo = new string[] {""} ;
         T00037_n187PodologoTipo = new bool[] {false} ;
         T00037_A191PodologoSueldoDiario = new short[1] ;
         T00037_A197PodologoEstatus = new string[] {""} ;
         T000314_A3PodologoId = new short[1] ;
         T000314_n3PodologoId = new bool[] {false} ;
         // T000317, T000327 and T000328 each hold a single id column: AusentismoId, VentaId and
         // CitaId. CitaId is an int buffer, while the other ids in this method use short.
         T000317_A188AusentismoId = new short[1] ;
         T000318_A3PodologoId = new short[1] ;
         T000318_n3PodologoId = new bool[] {false} ;
         T000318_A11SucursalId = new short[1] ;
         T000319_A3PodologoId = new short[1] ;
         T000319_n3PodologoId = new bool[] {false} ;
         Z12SucursalNombre = "";
         T000320_A3PodologoId = new short[1] ;
         T000320_n3PodologoId = new bool[] {false} ;
         T000320_A12SucursalNombre = new string[] {""} ;
         // PodologoSueldoSemanal is the only decimal column here, and new decimal[1] starts it at
         // 0.
         T000320_A207PodologoSueldoSemanal = new decimal[1] ;
         T000320_A11SucursalId = new short[1] ;
         T00036_A12SucursalNombre = new string[] {""} ;
         T000321_A12SucursalNombre = new string[] {""} ;
         T000322_A3PodologoId = new short[1] ;
         T000322_n3PodologoId = new bool[] {false} ;
         T000322_A11SucursalId = new short[1] ;
         T00035_A3PodologoId = new short[1] ;
         T00035_n3PodologoId = new bool[] {false} ;
         T00035_A207PodologoSueldoSemanal = new decimal[1] ;
         T00035_A11SucursalId = new short[1] ;
         T00034_A3PodologoId = new short[1] ;
         T00034_n3PodologoId = new bool[] {false} ;
         T00034_A207PodologoSueldoSemanal = new decimal[1] ;
         T00034_A11SucursalId = new short[1] ;
         T000326_A12SucursalNombre = new string[] {""} ;
         T000327_A16VentaId = new short[1] ;
         T000328_A17CitaId = new int[1] ;
         T000329_A3PodologoId = new short[1] ;
         T000329_n3PodologoId = new bool[] {false} ;
         T000329_A11SucursalId = new short[1] ;
         T000330_A3PodologoId = new short[1] ;
         T000330_n3PodologoId = new bool[] {false} ;
         T000330_A11SucursalId = new short[1] ;
         // Horario rows carry three short key columns: PodologoId, SucursalId and
         // PodologoHorarioSucursalDia. The T000331 and T000335 groups hold exactly those three,
         // without the estatus and time columns.
         T000330_A110PodologoHorarioSucursalDia = new short[1] ;
         T000330_A174PodologoHorarioSucursalEstatus = new string[] {""} ;
         T000330_A175PodologoSucursalHorarioEntrada = new DateTime[] {DateTime.MinValue} ;
         T000330_A176PodologoSucursalHorarioSalida = new DateTime[] {DateTime.MinValue} ;
         T000331_A3PodologoId = new short[1] ;
         T000331_n3PodologoId = new bool[] {false} ;
         T000331_A11SucursalId = new short[1] ;
         T000331_A110PodologoHorarioSucursalDia = new short[1] ;
         T00033_A3PodologoId = new short[1] ;
         T00033_n3PodologoId = new bool[] {false} ;
         T00033_A11SucursalId = new short[1] ;
         T00033_A110PodologoHorarioSucursalDia = new short[1] ;
         T00033_A174PodologoHorarioSucursalEstatus = new string[] {""} ;
         T00033_A175PodologoSucursalHorarioEntrada = new DateTime[] {DateTime.MinValue} ;
         T00033_A176PodologoSucursalHorarioSalida = new DateTime[] {DateTime.MinValue} ;
         T00032_A3PodologoId = new short[1] ;
         T00032_n3PodologoId = new bool[] {false} ;
         T00032_A11SucursalId = new short[1] ;
         T00032_A110PodologoHorarioSucursalDia = new short[1] ;
         T00032_A174PodologoHorarioSucursalEstatus = new string[] {""} ;
         T00032_A175PodologoSucursalHorarioEntrada = new DateTime[] {DateTime.MinValue} ;
         T00032_A176PodologoSucursalHorarioSalida = new DateTime[] {DateTime.MinValue} ;
         sMode27 = "";
         T000335_A3PodologoId = new short[1] ;
         T000335_n3PodologoId = new bool[] {false} ;
         T000335_A11SucursalId = new short[1] ;
         T000335_A110PodologoHorarioSucursalDia = new short[1] ;
         // Grid1Row and Grid1Column are created fresh, paired with Grid1Container created above.
         Grid1Row = new GXWebRow();
         subGrid1_Linesclass = "";
         ROClassString = "";
         sImgUrl = "";
         lblTitlehorario_Jsonclick = "";
         Gridpodologo_sucursal_horarioContainer = new GXWebGrid( context);
         Gridpodologo_sucursal_horarioRow = new GXWebRow();
         subGridpodologo_sucursal_horario_Linesclass = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // i197PodologoEstatus is blanked here like the other copies and then given its default at
         // the end of the method.
         i197PodologoEstatus = "";
         subGrid1_Header = "";
         Grid1Column = new GXWebColumn();
         Gridpodologo_sucursal_horarioColumn = new GXWebColumn();
         T000336_A4PodologoNombre = new string[] {""} ;
         GXt_dtime1 = DateTime.MinValue;
         // The groups are passed in index order, and position n holds the group whose name ends in
         // n+2. For example, T00032 is at 0, T000320 at 18 and T000336 at 34. Empty Object[]
         // groups fill positions 13, 14, 21 to 23 and 30 to 32, where no buffers with those names
         // exist. Removing or adding a group shifts every later position by one. Of the n-prefixed
         // arrays, only the n187PodologoTipo ones appear in the groups, each right after its value
         // array.
         pr_default = new DataStoreProvider(context, new podologo__default(),
            new Object[][] {
                new Object[] {
               T00032_A3PodologoId, T00032_A11SucursalId, T00032_A110PodologoHorarioSucursalDia, T00032_A174PodologoHorarioSucursalEstatus, T00032_A175PodologoSucursalHorarioEntrada, T00032_A176PodologoSucursalHorarioSalida
               }
               , new Object[] {
               T00033_A3PodologoId, T00033_A11SucursalId, T00033_A110PodologoHorarioSucursalDia, T00033_A174PodologoHorarioSucursalEstatus, T00033_A175PodologoSucursalHorarioEntrada, T00033_A176PodologoSucursalHorarioSalida
               }
               , new Object[] {
               T00034_A3PodologoId, T00034_A207PodologoSueldoSemanal, T00034_A11SucursalId
               }
               , new Object[] {
               T00035_A3PodologoId, T00035_A207PodologoSueldoSemanal, T00035_A11SucursalId
               }
               , new Object[] {
               T00036_A12SucursalNombre
               }
               , new Object[] {
               T00037_A3PodologoId, T00037_A4PodologoNombre, T00037_A23PodologoFechaNacimiento, T00037_A24PodologoFechaIngreso, T00037_A27PodologoTelefono, T00037_A198PodologoAtiendeCitas, T00037_A187PodologoTipo, T00037_n187PodologoTipo, T00037_A191PodologoSueldoDiario, T00037_A197PodologoEstatus
               }
               , new Object[] {
               T00038_A3PodologoId, T00038_A4PodologoNombre, T00038_A23PodologoFechaNacimiento, T00038_A24PodologoFechaIngreso, T00038_A27PodologoTelefono, T00038_A198PodologoAtiendeCitas, T00038_A187PodologoTipo, T00038_n187PodologoTipo, T00038_A191PodologoSueldoDiario, T00038_A197PodologoEstatus
               }
               , new Object[] {
               T00039_A3PodologoId, T00039_A4PodologoNombre, T00039_A23PodologoFechaNacimiento, T00039_A24PodologoFechaIngreso, T00039_A27PodologoTelefono, T00039_A198PodologoAtiendeCitas, T00039_A187PodologoTipo, T00039_n187PodologoTipo, T00039_A191PodologoSueldoDiario, T00039_A197PodologoEstatus
               }
               , new Object[] {
               T000310_A4PodologoNombre
               }
               , new Object[] {
               T000311_A3PodologoId
               }
               , new Object[] {
               T000312_A3PodologoId
               }
               , new Object[] {
               T000313_A3PodologoId
               }
               , new Object[] {
               T000314_A3PodologoId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000317_A188AusentismoId
               }
               , new Object[] {
               T000318_A3PodologoId, T000318_A11SucursalId
               }
               , new Object[] {
               T000319_A3PodologoId
               }
               , new Object[] {
               T000320_A3PodologoId, T000320_A12SucursalNombre, T000320_A207PodologoSueldoSemanal, T000320_A11SucursalId
               }
               , new Object[] {
               T000321_A12SucursalNombre
               }
               , new Object[] {
               T000322_A3PodologoId, T000322_A11SucursalId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000326_A12SucursalNombre
               }
               , new Object[] {
               T000327_A16VentaId
               }
               , new Object[] {
               T000328_A17CitaId
               }
               , new Object[] {
               T000329_A3PodologoId, T000329_A11SucursalId
               }
               , new Object[] {
               T000330_A3PodologoId, T000330_A11SucursalId, T000330_A110PodologoHorarioSucursalDia, T000330_A174PodologoHorarioSucursalEstatus, T000330_A175PodologoSucursalHorarioEntrada, T000330_A176PodologoSucursalHorarioSalida
               }
               , new Object[] {
               T000331_A3PodologoId, T000331_A11SucursalId, T000331_A110PodologoHorarioSucursalDia
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000335_A3PodologoId, T000335_A11SucursalId, T000335_A110PodologoHorarioSucursalDia
               }
               , new Object[] {
               T000336_A4PodologoNombre
               }
            }
         );
         // This assignment replaces the empty AV12Pgmname set near the top of the method. Moving
         // it above that reset would leave the field blank.
         AV12Pgmname = "Podologo";
         // All three estatus copies, Z-, A- and i-prefixed, receive the same default after the
         // blanket reset, so they start equal on each initialize. If these lines ran before the
         // reset block, all three would end up empty.
         Z197PodologoEstatus = "A";
         A197PodologoEstatus = "A";
         i197PodologoEstatus = "A";
      }

   }

}
