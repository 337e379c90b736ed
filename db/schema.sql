-- The database of the program, for SQLite: every table and column that the cursors' SQL uses.
-- Keys are written by the programs themselves (no identity columns); references are kept by the
-- programs' own checks, as the generated code does, so no foreign keys are declared.

CREATE TABLE [Almacen] (
  [AlmacenId] INT NOT NULL,
  [AlmacenNombre] NCHAR(200),
  PRIMARY KEY ([AlmacenId])
);

CREATE TABLE [AlmacenExistencia] (
  [AlmacenId] INT NOT NULL,
  [ProductoId] SMALLINT NOT NULL,
  [AlmacenExistenciaMinimo] SMALLINT,
  PRIMARY KEY ([AlmacenId], [ProductoId])
);

CREATE TABLE [AlmacenExistenciaMovimiento] (
  [AlmacenId] INT NOT NULL,
  [ProductoId] SMALLINT NOT NULL,
  [AlmacenMovimientoFecha] DATETIME NOT NULL,
  [AlmacenMovimientoCantidad] SMALLINT,
  [AlmacenMovimientoTipo] NVARCHAR(1),
  PRIMARY KEY ([AlmacenId], [ProductoId], [AlmacenMovimientoFecha])
);

CREATE TABLE [AlmacenSucursal] (
  [AlmacenId] INT NOT NULL,
  [SucursalId] SMALLINT NOT NULL,
  PRIMARY KEY ([AlmacenId], [SucursalId])
);

-- AsuetoId is a key that the database gives (asueto_bc reads it back after the insert):
-- an INTEGER primary key is SQLite's identity column.
CREATE TABLE [Asueto] (
  [AsuetoId] INTEGER NOT NULL,
  [AsuetoMotivo] NCHAR(100),
  [AsuetoFechaInicio] DATE,
  [AsuetoFechaFin] DATE,
  [AsuetoGeneral] BIT,
  [SucursalId] SMALLINT,
  PRIMARY KEY ([AsuetoId])
);

CREATE TABLE [AsuetoPodologo] (
  [AsuetoId] SMALLINT NOT NULL,
  [PodologoId] SMALLINT NOT NULL,
  PRIMARY KEY ([AsuetoId], [PodologoId])
);

CREATE TABLE [Ausentismo] (
  [AusentismoId] SMALLINT NOT NULL,
  [PodologoId] SMALLINT,
  [AusentismoFecha] DATE,
  [AusentismoJustificado] BIT,
  PRIMARY KEY ([AusentismoId])
);

-- CitaId is given by the database as well (the cita page reads it back after the insert).
CREATE TABLE [Cita] (
  [CitaId] INTEGER NOT NULL,
  [PacienteId] SMALLINT,
  [PodologoId] SMALLINT,
  [SucursalId] SMALLINT,
  [CitaEstatus] NCHAR(1),
  [CitaHora] DATETIME,
  [CitaFecha] DATE,
  [CitaFormaPago] NCHAR(1),
  [CitaTotal] DECIMAL(10,2),
  [ComisionCitas] DECIMAL(10,2),
  PRIMARY KEY ([CitaId])
);

CREATE TABLE [CitaFotos] (
  [CitaId] INT NOT NULL,
  [CitaFotosId] SMALLINT NOT NULL,
  [CitaFotosFecha] DATE,
  [CitaFotosFoto] BLOB,
  [CitaFotosFoto_GXI] NVARCHAR(2048),
  PRIMARY KEY ([CitaId], [CitaFotosId])
);

CREATE TABLE [CitaServicios] (
  [CitaId] INT NOT NULL,
  [ServicioId] SMALLINT NOT NULL,
  [ComisionDelServicio] DECIMAL(10,2),
  PRIMARY KEY ([CitaId], [ServicioId])
);

CREATE TABLE [Gasto] (
  [GastoId] SMALLINT NOT NULL,
  [GastoNombre] NCHAR(200),
  PRIMARY KEY ([GastoId])
);

CREATE TABLE [Gastos] (
  [SucursalId] SMALLINT NOT NULL,
  [GastosMesAnio] INT NOT NULL,
  [GastosMesPresupuesto] DECIMAL(10,2),
  PRIMARY KEY ([SucursalId], [GastosMesAnio])
);

CREATE TABLE [GastosMovimientos] (
  [SucursalId] SMALLINT NOT NULL,
  [GastosMesAnio] INT NOT NULL,
  [GastosMovimientosId] SMALLINT NOT NULL,
  [GastosMovimientosMonto] DECIMAL(10,2),
  [GastosMovimientosDetalle] VARCHAR(100),
  [GastosMovimientosFecha] DATE,
  [GastoId] SMALLINT,
  PRIMARY KEY ([SucursalId], [GastosMesAnio], [GastosMovimientosId])
);

CREATE TABLE [MateriaPrima] (
  [MateriaPrimaId] SMALLINT NOT NULL,
  [MateriaPrimaNombre] NCHAR(200),
  [MateriaPrimaPrecio] SMALLINT,
  PRIMARY KEY ([MateriaPrimaId])
);

CREATE TABLE [Nota] (
  [NotaId] INT NOT NULL,
  [AlmacenId] INT NOT NULL,
  [NotaEstatus] SMALLINT,
  [NotaPagado] BIT,
  [SucursalId] SMALLINT,
  [NotaFecha] DATE,
  PRIMARY KEY ([NotaId], [AlmacenId])
);

CREATE TABLE [NotaAbonos] (
  [NotaId] INT NOT NULL,
  [AlmacenId] INT NOT NULL,
  [NotaAbonosId] SMALLINT NOT NULL,
  [NotaAbonosCantidad] DECIMAL(10,2),
  [NotalAbonosFecha] DATE,
  [NotaComprobanteNombre] NCHAR(200),
  [NotaComprobanteExt] NCHAR(6),
  [NotaAbonosComprobante] BLOB,
  PRIMARY KEY ([NotaId], [AlmacenId], [NotaAbonosId])
);

CREATE TABLE [NotaHistorico] (
  [NotaId] INT NOT NULL,
  [AlmacenId] INT NOT NULL,
  [HistoricoId] SMALLINT NOT NULL,
  [HistoricoFecha] DATE,
  [HistoricoNotaEstatus] SMALLINT,
  PRIMARY KEY ([NotaId], [AlmacenId], [HistoricoId])
);

CREATE TABLE [NotaProducto] (
  [NotaId] INT NOT NULL,
  [AlmacenId] INT NOT NULL,
  [ProductoId] SMALLINT NOT NULL,
  [NotaProductoCantidad] SMALLINT,
  [NotaProductoCostoSucursal] DECIMAL(10,2),
  PRIMARY KEY ([NotaId], [AlmacenId], [ProductoId])
);

CREATE TABLE [Objeto] (
  [ObjetoId] SMALLINT NOT NULL,
  [ObjetoTitulo] NVARCHAR,
  [ObjetoNombre] NVARCHAR,
  PRIMARY KEY ([ObjetoId])
);

CREATE TABLE [ObjetoLlamadas] (
  [ObjetoId] SMALLINT NOT NULL,
  [ObjetoLlamadasId] SMALLINT NOT NULL,
  [ObjetoLlamadasNombre] NVARCHAR,
  PRIMARY KEY ([ObjetoId], [ObjetoLlamadasId])
);

CREATE TABLE [Paciente] (
  [PacienteId] SMALLINT NOT NULL,
  [PacienteNombre] NCHAR(200),
  [PacienteTelefono] NCHAR(20),
  [PacienteApellidoMaterno] NCHAR(200),
  [PacienteApellidoPaterno] NCHAR(200),
  [PacienteFechaNacimiento] DATE,
  PRIMARY KEY ([PacienteId])
);

CREATE TABLE [Perfil] (
  [PerfilId] SMALLINT NOT NULL,
  [PerfilNombre] NCHAR(200),
  [PerfilClave] NCHAR(4),
  PRIMARY KEY ([PerfilId])
);

CREATE TABLE [PerfilMenu] (
  [PerfilMenuId] SMALLINT NOT NULL,
  [PerfilId] SMALLINT NOT NULL,
  [PerfilMenuNombre] NCHAR(200),
  PRIMARY KEY ([PerfilMenuId], [PerfilId])
);

CREATE TABLE [PerfilMenuObjeto] (
  [PerfilMenuId] SMALLINT NOT NULL,
  [PerfilId] SMALLINT NOT NULL,
  [ObjetoId] SMALLINT NOT NULL,
  PRIMARY KEY ([PerfilMenuId], [PerfilId], [ObjetoId])
);

-- PodologoId is given by the database too (podologo reads it back after the insert).
CREATE TABLE [Podologo] (
  [PodologoId] INTEGER NOT NULL,
  [PodologoNombre] NCHAR(200),
  [PodologoFechaNacimiento] DATE,
  [PodologoFechaIngreso] DATE,
  [PodologoTelefono] NCHAR(20),
  [PodologoAtiendeCitas] BIT,
  [PodologoTipo] NCHAR(1),
  [PodologoEstatus] NCHAR(1),
  [PodologoSueldoDiario] SMALLINT,
  PRIMARY KEY ([PodologoId])
);

CREATE TABLE [PodologoSucursal] (
  [PodologoId] SMALLINT NOT NULL,
  [SucursalId] SMALLINT NOT NULL,
  [PodologoSueldoSemanal] DECIMAL(10,2),
  PRIMARY KEY ([PodologoId], [SucursalId])
);

CREATE TABLE [PodologoSucursalHorario] (
  [PodologoId] SMALLINT NOT NULL,
  [SucursalId] SMALLINT NOT NULL,
  [PodologoHorarioSucursalDia] SMALLINT NOT NULL,
  [PodologoHorarioSucursalEstatus] NCHAR(1),
  [PodologoSucursalHorarioEntrada] DATETIME,
  [PodologoSucursalHorarioSalida] DATETIME,
  PRIMARY KEY ([PodologoId], [SucursalId], [PodologoHorarioSucursalDia])
);

CREATE TABLE [Producto] (
  [ProductoId] SMALLINT NOT NULL,
  [ProductoComision] DECIMAL,
  [ProductoCosto] DECIMAL,
  [ProductoNombre] NCHAR(200),
  [ProductoCostoSucursal] DECIMAL,
  [ProductoTipo] NVARCHAR(40),
  [ProductoPrecio] DECIMAL,
  PRIMARY KEY ([ProductoId])
);

-- SalidaMaterialId is given by the database (salidamaterial reads it back after the insert).
CREATE TABLE [SalidaMaterial] (
  [SalidaMaterialId] INTEGER NOT NULL,
  [SalidaMaterialResta] SMALLINT,
  [SalidaMaterialTotal] SMALLINT,
  [SucursalId] SMALLINT,
  PRIMARY KEY ([SalidaMaterialId])
);

CREATE TABLE [SalidaMaterialAbonos] (
  [SalidaMaterialId] SMALLINT NOT NULL,
  [SalidaMaterialAbonosId] SMALLINT NOT NULL,
  [SalidaMaterialAbonosFecha] DATE,
  [SalidaMaterialAbonosCantidad] SMALLINT,
  [PodologoId] SMALLINT,
  PRIMARY KEY ([SalidaMaterialId], [SalidaMaterialAbonosId])
);

CREATE TABLE [SalidaMaterialSalidaMateriaPrima] (
  [SalidaMaterialId] SMALLINT NOT NULL,
  [MateriaPrimaId] SMALLINT NOT NULL,
  [MateriaPrimaCantidad] SMALLINT,
  [SalidaMaterialSubTotal] SMALLINT,
  PRIMARY KEY ([SalidaMaterialId], [MateriaPrimaId])
);

CREATE TABLE [Servicio] (
  [ServicioId] SMALLINT NOT NULL,
  [ServicioNombre] NCHAR(200),
  PRIMARY KEY ([ServicioId])
);

CREATE TABLE [ServicioSucursal] (
  [ServicioId] SMALLINT NOT NULL,
  [SucursalId] SMALLINT NOT NULL,
  [ServicioCosto] DECIMAL,
  PRIMARY KEY ([ServicioId], [SucursalId])
);

CREATE TABLE [ServicioSucursalComision] (
  [ServicioId] SMALLINT NOT NULL,
  [SucursalId] SMALLINT NOT NULL,
  [PodologoTipo] NCHAR(1) NOT NULL,
  [ServicioComision] DECIMAL,
  PRIMARY KEY ([ServicioId], [SucursalId], [PodologoTipo])
);

CREATE TABLE [Sucursal] (
  [SucursalId] SMALLINT NOT NULL,
  [SucursalNombre] NCHAR(200),
  [SucursalTelefono] NCHAR(20),
  [SucursalDireccion] NVARCHAR,
  PRIMARY KEY ([SucursalId])
);

CREATE TABLE [SucursalExistencia] (
  [SucursalId] SMALLINT NOT NULL,
  [ProductoId] SMALLINT NOT NULL,
  [SucursalExistenciaMinimo] SMALLINT,
  PRIMARY KEY ([SucursalId], [ProductoId])
);

CREATE TABLE [SucursalMovimiento] (
  [SucursalId] SMALLINT NOT NULL,
  [ProductoId] SMALLINT NOT NULL,
  [SucursalMovimientoFecha] DATETIME NOT NULL,
  [SucursalMovimientoObservacione] NVARCHAR,
  [SucursalMovimientoCantidad] SMALLINT,
  [SucursalMovimientoTipo] NVARCHAR,
  PRIMARY KEY ([SucursalId], [ProductoId], [SucursalMovimientoFecha])
);

CREATE TABLE [Usuario] (
  [UsuarioId] NCHAR(12) NOT NULL,
  [UsuarioEstatus] NCHAR(1),
  [UsuarioApellidoMaterno] NCHAR(200),
  [UsuarioApellidoPaterno] NCHAR(200),
  [UsuarioNombre] NCHAR(200),
  [UsuarioKey] NVARCHAR(500),
  [UsuarioContrasena] NVARCHAR(200),
  [UsuarioTemporal] BIT,
  PRIMARY KEY ([UsuarioId])
);

CREATE TABLE [UsuarioAlmacen] (
  [UsuarioId] NCHAR(12) NOT NULL,
  [AlmacenId] INT NOT NULL,
  PRIMARY KEY ([UsuarioId], [AlmacenId])
);

CREATE TABLE [UsuarioAlmacenAlmacenPerfil] (
  [UsuarioId] NCHAR(12) NOT NULL,
  [AlmacenId] INT NOT NULL,
  [AlmacenPerfilId] SMALLINT NOT NULL,
  PRIMARY KEY ([UsuarioId], [AlmacenId], [AlmacenPerfilId])
);

CREATE TABLE [UsuarioSucursal] (
  [UsuarioId] NCHAR(12) NOT NULL,
  [SucursalId] SMALLINT NOT NULL,
  PRIMARY KEY ([UsuarioId], [SucursalId])
);

CREATE TABLE [UsuarioSucursalPerfil] (
  [UsuarioId] NCHAR(12) NOT NULL,
  [SucursalId] SMALLINT NOT NULL,
  [PerfilId] SMALLINT NOT NULL,
  PRIMARY KEY ([UsuarioId], [SucursalId], [PerfilId])
);

-- VentaId is given by the database (the venta page reads it back after the insert): an INTEGER
-- primary key is SQLite's identity column.
CREATE TABLE [Venta] (
  [VentaId] INTEGER NOT NULL,
  [PodologoId] SMALLINT,
  [SucursalId] SMALLINT,
  [VentaEstatus] NCHAR(1),
  [VentaFecha] DATE,
  [UsuarioId] NCHAR(12),
  [VentaFormaPago] NCHAR(1),
  [VentaTotal] DECIMAL(10,2),
  [VentaTotalComisiones] DECIMAL(10,2),
  PRIMARY KEY ([VentaId])
);

CREATE TABLE [VentaProducto] (
  [VentaId] SMALLINT NOT NULL,
  [ProductoId] SMALLINT NOT NULL,
  [VentaProductoCantidad] SMALLINT,
  [VentaProductoTotal] SMALLINT,
  [VentaProductoComision] DECIMAL(10,2),
  PRIMARY KEY ([VentaId], [ProductoId])
);
