/*
 * Prepares the cita data area for a request by giving every field a starting value before any
 * event handling or data access runs. Text fields become empty, date fields become
 * DateTime.MinValue, and the form, the two grid containers and their row and column objects are
 * created. One-element arrays are then allocated as receive buffers and handed, grouped per
 * statement, to a DataStoreProvider built over cita__default. Only after that provider exists are
 * three photo-date fields set to the server's current date, because that lookup needs the
 * provider.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using System;
using System.Web.UI;

namespace GeneXus.Programs
{
	public partial class cita : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		#region INITIALIZER
		/// <summary>
		/// Runs as the class's reset point, so each field read later by rendering or data access
		/// has a defined non-null value. Adding a field that later code reads as a string or date
		/// needs a matching line here.
		/// </summary>
		public override void initialize()
		{
			// Empty strings rather than null let later concatenation and comparison calls run
			// without null checks.
			sPrefix = "";
			// Fields sharing a suffix but differing in prefix (A, Z, ZZ, i) are reset to the same
			// default, so comparisons between them start equal.
			Z18CitaFecha = DateTime.MinValue;
			Z19CitaHora = DateTime.MinValue;
			Z55CitaEstatus = "";
			Z60CitaFormaPago = "";
			Z57CitaFotosFecha = DateTime.MinValue;
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// A new form object is created on each call, so nothing set on a previous form carries
			// into this one.
			Form = new GXWebForm();
			GX_FocusControl = "";
			Gx_mode = "";
			A55CitaEstatus = "";
			A60CitaFormaPago = "";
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
			A6PacienteNombre = "";
			A18CitaFecha = DateTime.MinValue;
			A19CitaHora = DateTime.MinValue;
			A4PodologoNombre = "";
			A12SucursalNombre = "";
			lblTitleservicios_Jsonclick = "";
			lblTitlefotos_Jsonclick = "";
			bttBtn_enter_Jsonclick = "";
			bttBtn_cancel_Jsonclick = "";
			bttBtn_delete_Jsonclick = "";
			// Both grid containers take the current context, while the row and column objects
			// further down are built without it.
			Gridcita_serviciosContainer = new GXWebGrid(context);
			sMode3 = "";
			sStyleString = "";
			Gridcita_fotosContainer = new GXWebGrid(context);
			sMode4 = "";
			A40000CitaFotosFoto_GXI = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			GXCCtl = "";
			A56CitaFotosFoto = "";
			A57CitaFotosFecha = DateTime.MinValue;
			A2ServicioNombre = "";
			Z6PacienteNombre = "";
			Z4PodologoNombre = "";
			Z12SucursalNombre = "";
			// Each buffer has exactly one slot, so a fetch writes one row's value into index 0.
			// Numeric buffers start at zero, string buffers at an empty string and date buffers at
			// DateTime.MinValue.
			T000214_A17CitaId = new int[1] ;
			// The T000214 group holds thirteen buffers, the widest set here, mixing text, dates,
			// decimals and short and int ids.
			T000214_A6PacienteNombre = new string[] {""} ;
			T000214_A18CitaFecha = new DateTime[] {DateTime.MinValue} ;
			T000214_A19CitaHora = new DateTime[] {DateTime.MinValue} ;
			T000214_A55CitaEstatus = new string[] {""} ;
			T000214_A60CitaFormaPago = new string[] {""} ;
			T000214_A4PodologoNombre = new string[] {""} ;
			T000214_A12SucursalNombre = new string[] {""} ;
			T000214_A177CitaTotal = new decimal[1] ;
			T000214_A181ComisionCitas = new decimal[1] ;
			T000214_A5PacienteId = new short[1] ;
			T000214_A3PodologoId = new short[1] ;
			T000214_A11SucursalId = new short[1] ;
			T000210_A6PacienteNombre = new string[] {""} ;
			T000211_A4PodologoNombre = new string[] {""} ;
			T000213_A3PodologoId = new short[1] ;
			T000212_A12SucursalNombre = new string[] {""} ;
			T000215_A6PacienteNombre = new string[] {""} ;
			T000216_A4PodologoNombre = new string[] {""} ;
			T000217_A3PodologoId = new short[1] ;
			T000218_A12SucursalNombre = new string[] {""} ;
			T000219_A17CitaId = new int[1] ;
			// The T00029 and T00028 groups have identical types and column names, each with ten
			// buffers, so either can fill the same set of A fields.
			T00029_A17CitaId = new int[1] ;
			T00029_A18CitaFecha = new DateTime[] {DateTime.MinValue} ;
			T00029_A19CitaHora = new DateTime[] {DateTime.MinValue} ;
			T00029_A55CitaEstatus = new string[] {""} ;
			T00029_A60CitaFormaPago = new string[] {""} ;
			T00029_A177CitaTotal = new decimal[1] ;
			T00029_A181ComisionCitas = new decimal[1] ;
			T00029_A5PacienteId = new short[1] ;
			T00029_A3PodologoId = new short[1] ;
			T00029_A11SucursalId = new short[1] ;
			sMode2 = "";
			T000220_A17CitaId = new int[1] ;
			T000221_A17CitaId = new int[1] ;
			T00028_A17CitaId = new int[1] ;
			T00028_A18CitaFecha = new DateTime[] {DateTime.MinValue} ;
			T00028_A19CitaHora = new DateTime[] {DateTime.MinValue} ;
			T00028_A55CitaEstatus = new string[] {""} ;
			T00028_A60CitaFormaPago = new string[] {""} ;
			T00028_A177CitaTotal = new decimal[1] ;
			T00028_A181ComisionCitas = new decimal[1] ;
			T00028_A5PacienteId = new short[1] ;
			T00028_A3PodologoId = new short[1] ;
			T00028_A11SucursalId = new short[1] ;
			T000222_A17CitaId = new int[1] ;
			T000225_A6PacienteNombre = new string[] {""} ;
			T000226_A4PodologoNombre = new string[] {""} ;
			T000227_A12SucursalNombre = new string[] {""} ;
			T000228_A17CitaId = new int[1] ;
			Z2ServicioNombre = "";
			T000229_A11SucursalId = new short[1] ;
			T000229_A17CitaId = new int[1] ;
			T000229_A22ServicioCosto = new decimal[1] ;
			T000229_A2ServicioNombre = new string[] {""} ;
			T000229_A195ComisionDelServicio = new decimal[1] ;
			T000229_A1ServicioId = new short[1] ;
			// T00026 and T00027 each supply a single value, a name or a cost, for one service id.
			T00026_A2ServicioNombre = new string[] {""} ;
			T00027_A22ServicioCosto = new decimal[1] ;
			T000230_A2ServicioNombre = new string[] {""} ;
			T000231_A22ServicioCosto = new decimal[1] ;
			T000232_A17CitaId = new int[1] ;
			T000232_A1ServicioId = new short[1] ;
			T00025_A17CitaId = new int[1] ;
			T00025_A195ComisionDelServicio = new decimal[1] ;
			T00025_A1ServicioId = new short[1] ;
			T00024_A17CitaId = new int[1] ;
			T00024_A195ComisionDelServicio = new decimal[1] ;
			T00024_A1ServicioId = new short[1] ;
			T000236_A2ServicioNombre = new string[] {""} ;
			T000237_A22ServicioCosto = new decimal[1] ;
			T000238_A17CitaId = new int[1] ;
			T000238_A1ServicioId = new short[1] ;
			Z56CitaFotosFoto = "";
			Z40000CitaFotosFoto_GXI = "";
			T000239_A17CitaId = new int[1] ;
			T000239_A20CitaFotosId = new short[1] ;
			T000239_A57CitaFotosFecha = new DateTime[] {DateTime.MinValue} ;
			T000239_A40000CitaFotosFoto_GXI = new string[] {""} ;
			T000239_A56CitaFotosFoto = new string[] {""} ;
			T000240_A17CitaId = new int[1] ;
			T000240_A20CitaFotosId = new short[1] ;
			// T00023 and T00022 share the same five columns for a photo row: two ids, a date and
			// two text values.
			T00023_A17CitaId = new int[1] ;
			T00023_A20CitaFotosId = new short[1] ;
			T00023_A57CitaFotosFecha = new DateTime[] {DateTime.MinValue} ;
			T00023_A40000CitaFotosFoto_GXI = new string[] {""} ;
			T00023_A56CitaFotosFoto = new string[] {""} ;
			T00022_A17CitaId = new int[1] ;
			T00022_A20CitaFotosId = new short[1] ;
			T00022_A57CitaFotosFecha = new DateTime[] {DateTime.MinValue} ;
			T00022_A40000CitaFotosFoto_GXI = new string[] {""} ;
			T00022_A56CitaFotosFoto = new string[] {""} ;
			T000245_A17CitaId = new int[1] ;
			T000245_A20CitaFotosId = new short[1] ;
			// Row objects are created once here and reused as each grid line is built.
			Gridcita_serviciosRow = new GXWebRow();
			subGridcita_servicios_Linesclass = "";
			ROClassString = "";
			Gridcita_fotosRow = new GXWebRow();
			subGridcita_fotos_Linesclass = "";
			GXCCtlgxBlob = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			i57CitaFotosFecha = DateTime.MinValue;
			Gridcita_serviciosColumn = new GXWebColumn();
			Gridcita_fotosColumn = new GXWebColumn();
			ZZ18CitaFecha = DateTime.MinValue;
			ZZ19CitaHora = DateTime.MinValue;
			ZZ55CitaEstatus = "";
			ZZ60CitaFormaPago = "";
			ZZ6PacienteNombre = "";
			ZZ4PodologoNombre = "";
			ZZ12SucursalNombre = "";
			T000246_A3PodologoId = new short[1] ;
			// The buffers are passed by position in a jagged array, so an entry's place in this
			// list is what links it to a statement of cita__default. Inserting, removing or
			// reordering an entry shifts every entry after it onto the wrong buffers. The empty
			// inner arrays keep those positions aligned and give their entries no buffers to fill.
			// Since the arrays themselves are handed over, the provider writes fetched values
			// straight into the T fields declared above.
			pr_default = new DataStoreProvider(context, new cita__default(),
				new Object[][] {
					new Object[] {
					T00022_A17CitaId, T00022_A20CitaFotosId, T00022_A57CitaFotosFecha, T00022_A40000CitaFotosFoto_GXI, T00022_A56CitaFotosFoto
					}
					, new Object[] {
					T00023_A17CitaId, T00023_A20CitaFotosId, T00023_A57CitaFotosFecha, T00023_A40000CitaFotosFoto_GXI, T00023_A56CitaFotosFoto
					}
					, new Object[] {
					T00024_A17CitaId, T00024_A195ComisionDelServicio, T00024_A1ServicioId
					}
					, new Object[] {
					T00025_A17CitaId, T00025_A195ComisionDelServicio, T00025_A1ServicioId
					}
					, new Object[] {
					T00026_A2ServicioNombre
					}
					, new Object[] {
					T00027_A22ServicioCosto
					}
					, new Object[] {
					T00028_A17CitaId, T00028_A18CitaFecha, T00028_A19CitaHora, T00028_A55CitaEstatus, T00028_A60CitaFormaPago, T00028_A177CitaTotal, T00028_A181ComisionCitas, T00028_A5PacienteId, T00028_A3PodologoId, T00028_A11SucursalId
					}
					, new Object[] {
					T00029_A17CitaId, T00029_A18CitaFecha, T00029_A19CitaHora, T00029_A55CitaEstatus, T00029_A60CitaFormaPago, T00029_A177CitaTotal, T00029_A181ComisionCitas, T00029_A5PacienteId, T00029_A3PodologoId, T00029_A11SucursalId
					}
					, new Object[] {
					T000210_A6PacienteNombre
					}
					, new Object[] {
					T000211_A4PodologoNombre
					}
					, new Object[] {
					T000212_A12SucursalNombre
					}
					, new Object[] {
					T000213_A3PodologoId
					}
					, new Object[] {
					T000214_A17CitaId, T000214_A6PacienteNombre, T000214_A18CitaFecha, T000214_A19CitaHora, T000214_A55CitaEstatus, T000214_A60CitaFormaPago, T000214_A4PodologoNombre, T000214_A12SucursalNombre, T000214_A177CitaTotal, T000214_A181ComisionCitas,
					T000214_A5PacienteId, T000214_A3PodologoId, T000214_A11SucursalId
					}
					, new Object[] {
					T000215_A6PacienteNombre
					}
					, new Object[] {
					T000216_A4PodologoNombre
					}
					, new Object[] {
					T000217_A3PodologoId
					}
					, new Object[] {
					T000218_A12SucursalNombre
					}
					, new Object[] {
					T000219_A17CitaId
					}
					, new Object[] {
					T000220_A17CitaId
					}
					, new Object[] {
					T000221_A17CitaId
					}
					, new Object[] {
					T000222_A17CitaId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000225_A6PacienteNombre
					}
					, new Object[] {
					T000226_A4PodologoNombre
					}
					, new Object[] {
					T000227_A12SucursalNombre
					}
					, new Object[] {
					T000228_A17CitaId
					}
					, new Object[] {
					T000229_A11SucursalId, T000229_A17CitaId, T000229_A22ServicioCosto, T000229_A2ServicioNombre, T000229_A195ComisionDelServicio, T000229_A1ServicioId
					}
					, new Object[] {
					T000230_A2ServicioNombre
					}
					, new Object[] {
					T000231_A22ServicioCosto
					}
					, new Object[] {
					T000232_A17CitaId, T000232_A1ServicioId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000236_A2ServicioNombre
					}
					, new Object[] {
					T000237_A22ServicioCosto
					}
					, new Object[] {
					T000238_A17CitaId, T000238_A1ServicioId
					}
					, new Object[] {
					T000239_A17CitaId, T000239_A20CitaFotosId, T000239_A57CitaFotosFecha, T000239_A40000CitaFotosFoto_GXI, T000239_A56CitaFotosFoto
					}
					, new Object[] {
					T000240_A17CitaId, T000240_A20CitaFotosId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000245_A17CitaId, T000245_A20CitaFotosId
					}
					, new Object[] {
					T000246_A3PodologoId
					}
				}
			);
			// Must run after pr_default is assigned because ServerNow is given the provider.
			// ResetTime drops the time part, so a server time of 14:35 is stored as midnight of
			// that same day.
			Z57CitaFotosFecha = DateTimeUtil.ResetTime(DateTimeUtil.ServerNow(context, pr_default));
			// The current and Z copies start equal, so a fresh photo row does not differ from its
			// Z value in this field.
			A57CitaFotosFecha = DateTimeUtil.ResetTime(DateTimeUtil.ServerNow(context, pr_default));
			// i57CitaFotosFecha was set to DateTime.MinValue earlier in this method. It is
			// assigned again here so it starts with the same date as the other two fields.
			i57CitaFotosFecha = DateTimeUtil.ResetTime(DateTimeUtil.ServerNow(context, pr_default));
		}
		#endregion
	}
}
