-- The least data that the program starts with: one branch and one warehouse that serves it, the
-- administrator profile (ADMI) whose menu holds every page, and the user ADMIN (password
-- admin123, encrypted with the user's key as guardausuarios stores it) with that profile for the
-- branch and the warehouse.

INSERT INTO [Sucursal] ([SucursalId], [SucursalNombre], [SucursalTelefono], [SucursalDireccion]) VALUES (1, 'Matriz', '5550000000', '');
INSERT INTO [Almacen] ([AlmacenId], [AlmacenNombre]) VALUES (1, 'Almacen General');
INSERT INTO [AlmacenSucursal] ([AlmacenId], [SucursalId]) VALUES (1, 1);

INSERT INTO [Perfil] ([PerfilId], [PerfilNombre], [PerfilClave]) VALUES (1, 'Administrador', 'ADMI');

INSERT INTO [PerfilMenu] ([PerfilMenuId], [PerfilId], [PerfilMenuNombre]) VALUES
  (1, 1, 'Notas'), (2, 1, 'Existencias'), (3, 1, 'Citas'), (4, 1, 'Podologos'), (5, 1, 'Gastos'), (6, 1, 'Ventas'), (7, 1, 'Usuarios');
INSERT INTO [Objeto] ([ObjetoId], [ObjetoTitulo], [ObjetoNombre]) VALUES
  (10, 'Nota', 'nota.aspx'), (11, 'Notas', 'notas.aspx'),
  (12, 'Almacen Existencias', 'almacenexistencias.aspx'), (13, 'Sucursal Existencias', 'sucursalexistencias.aspx'), (14, 'Salida Material', 'salidamaterial.aspx'),
  (15, 'Cita', 'cita.aspx'), (16, 'Configuracion Cita', 'configuracioncita.aspx'),
  (17, 'Podologo', 'podologo.aspx'), (18, 'Sueldo Podologos', 'wppodologossueldo.aspx'), (19, 'Cierre Por Podologo', 'cierreporpodologo.aspx'),
  (20, 'Gastos', 'gastos.aspx'), (21, 'Asignacion Presupuesto Mensual', 'asignacionpresupuestomensual.aspx'),
  (22, 'Venta', 'venta.aspx'), (23, 'Utilidades', 'utilidades.aspx'),
  (24, 'Usuario', 'usuario.aspx');
INSERT INTO [PerfilMenuObjeto] ([PerfilMenuId], [PerfilId], [ObjetoId]) VALUES
  (1, 1, 10), (1, 1, 11), (2, 1, 12), (2, 1, 13), (2, 1, 14), (3, 1, 15), (3, 1, 16), (4, 1, 17), (4, 1, 18), (4, 1, 19),
  (5, 1, 20), (5, 1, 21), (6, 1, 22), (6, 1, 23), (7, 1, 24);

INSERT INTO [Usuario] ([UsuarioId], [UsuarioEstatus], [UsuarioApellidoMaterno], [UsuarioApellidoPaterno], [UsuarioNombre], [UsuarioKey], [UsuarioContrasena], [UsuarioTemporal])
  VALUES ('ADMIN', 'A', '', '', 'Administrador', '5A3C9E1B7D2F4A6C8E0B1D3F5A7C9E2B', 'dmOTaB3MfhdZFX1NOKr4ow==', 0);
INSERT INTO [UsuarioSucursal] ([UsuarioId], [SucursalId]) VALUES ('ADMIN', 1);
INSERT INTO [UsuarioSucursalPerfil] ([UsuarioId], [SucursalId], [PerfilId]) VALUES ('ADMIN', 1, 1);
INSERT INTO [UsuarioAlmacen] ([UsuarioId], [AlmacenId]) VALUES ('ADMIN', 1);
INSERT INTO [UsuarioAlmacenAlmacenPerfil] ([UsuarioId], [AlmacenId], [AlmacenPerfilId]) VALUES ('ADMIN', 1, 1);

-- gastos.aspx: the kinds of expense that a month's movements name.
INSERT INTO [Gasto] ([GastoId], [GastoNombre]) VALUES (10, 'Renta'), (11, 'Luz');

-- The notas page (notas.aspx): a branch user, SUCURSAL (password sucursal123, profile SUC, which
-- may take products out of a draft note), with the notes on its menu; a second warehouse, its
-- products, and three notes of it for the seed's branch, with their products, payments and status
-- history: two drafts, of March and of April 2024, and one entered in March.
INSERT INTO [Perfil] ([PerfilId], [PerfilNombre], [PerfilClave]) VALUES (21, 'Sucursal', 'SUC');
INSERT INTO [PerfilMenu] ([PerfilMenuId], [PerfilId], [PerfilMenuNombre]) VALUES (21, 21, 'Notas');
INSERT INTO [PerfilMenuObjeto] ([PerfilMenuId], [PerfilId], [ObjetoId]) VALUES (21, 21, 10), (21, 21, 11);
INSERT INTO [Usuario] ([UsuarioId], [UsuarioEstatus], [UsuarioApellidoMaterno], [UsuarioApellidoPaterno], [UsuarioNombre], [UsuarioKey], [UsuarioContrasena], [UsuarioTemporal])
  VALUES ('SUCURSAL', 'A', '', '', 'Sucursal Matriz', '7B1D3F5A7C9E2B4D6F8A0C1E3B5D7F92', 'SQJBP2TCNQZG7CHugSWWLA==', 0);
INSERT INTO [UsuarioSucursal] ([UsuarioId], [SucursalId]) VALUES ('SUCURSAL', 1);
INSERT INTO [UsuarioSucursalPerfil] ([UsuarioId], [SucursalId], [PerfilId]) VALUES ('SUCURSAL', 1, 21);
INSERT INTO [Almacen] ([AlmacenId], [AlmacenNombre]) VALUES (21, 'Almacen Notas');
INSERT INTO [AlmacenSucursal] ([AlmacenId], [SucursalId]) VALUES (21, 1);
INSERT INTO [Producto] ([ProductoId], [ProductoNombre], [ProductoCostoSucursal], [ProductoTipo]) VALUES
  (121, 'Plantilla', 150, 'VentaPublico'), (122, 'Gasa', 20, 'MateriaPrima'), (123, 'Crema', 80, 'VentaPublico');
INSERT INTO [AlmacenExistencia] ([AlmacenId], [ProductoId]) VALUES (21, 121), (21, 122), (21, 123);
INSERT INTO [Nota] ([NotaId], [AlmacenId], [NotaEstatus], [NotaPagado], [SucursalId], [NotaFecha]) VALUES
  (1, 21, 1, 0, 1, '2024-03-04'), (2, 21, 2, 0, 1, '2024-03-11'), (3, 21, 1, 0, 1, '2024-04-20');
INSERT INTO [NotaProducto] ([NotaId], [AlmacenId], [ProductoId], [NotaProductoCantidad], [NotaProductoCostoSucursal]) VALUES
  (1, 21, 121, 2, 150), (1, 21, 122, 5, 20), (2, 21, 123, 1, 80), (3, 21, 121, 1, 150);
INSERT INTO [NotaAbonos] ([NotaId], [AlmacenId], [NotaAbonosId], [NotaAbonosCantidad], [NotalAbonosFecha], [NotaComprobanteNombre], [NotaComprobanteExt]) VALUES
  (1, 21, 1, 100, '2024-03-05', '', '');
INSERT INTO [NotaHistorico] ([NotaId], [AlmacenId], [HistoricoId], [HistoricoFecha], [HistoricoNotaEstatus]) VALUES
  (1, 21, 1, '2024-03-04', 1), (2, 21, 1, '2024-03-11', 1), (2, 21, 2, '2024-03-12', 2), (3, 21, 1, '2024-04-20', 1);

-- configuracioncita (the appointments board): a podiatrist who sees patients at the branch, three
-- patients and their appointments of the first week of March 2025 (two attended, one scheduled,
-- one confirmed) and one of the week after (cancelled); and the appointment pages on the menu of
-- the branch profile (SUC) of the notas page's user SUCURSAL.
INSERT INTO [Podologo] ([PodologoId], [PodologoNombre], [PodologoAtiendeCitas]) VALUES (1701, 'Luis Mora', 1);
INSERT INTO [PodologoSucursal] ([PodologoId], [SucursalId]) VALUES (1701, 1);
INSERT INTO [Paciente] ([PacienteId], [PacienteNombre], [PacienteApellidoPaterno], [PacienteApellidoMaterno], [PacienteTelefono]) VALUES
  (1701, 'Ana', 'Lopez', 'Ruiz', '5551110001'), (1702, 'Beto', 'Diaz', 'Solis', '5551110002'), (1703, 'Carla', 'Perez', 'Gil', '5551110003');
INSERT INTO [Cita] ([CitaId], [PacienteId], [PodologoId], [SucursalId], [CitaEstatus], [CitaFecha], [CitaHora]) VALUES
  (1701, 1701, 1701, 1, 'T', '2025-03-03', '0001-01-01 10:00:00'), (1702, 1702, 1701, 1, 'A', '2025-03-03', '0001-01-01 11:30:00'),
  (1703, 1703, 1701, 1, 'S', '2025-03-04', '0001-01-01 09:00:00'), (1704, 1701, 1701, 1, 'T', '2025-03-04', '0001-01-01 12:00:00'),
  (1705, 1702, 1701, 1, 'C', '2025-03-10', '0001-01-01 10:00:00');
INSERT INTO [PerfilMenu] ([PerfilMenuId], [PerfilId], [PerfilMenuNombre]) VALUES (170, 21, 'Citas');
INSERT INTO [PerfilMenuObjeto] ([PerfilMenuId], [PerfilId], [ObjetoId]) VALUES (170, 21, 15), (170, 21, 16);

-- almacenexistencias: the products that the seed's warehouse stocks, with their minimums, and the
-- movements (entries E, issues S) that make up their current stock.
INSERT INTO [Producto] ([ProductoId], [ProductoNombre], [ProductoTipo], [ProductoCosto], [ProductoCostoSucursal], [ProductoPrecio]) VALUES
  (11, 'Plantilla ortopedica', 'VentaPublico', 120, 150, 250), (12, 'Crema antimicotica', 'VentaPublico', 60, 80, 140), (13, 'Gasa esteril', 'MateriaPrima', 5, 8, 0);
INSERT INTO [AlmacenExistencia] ([AlmacenId], [ProductoId], [AlmacenExistenciaMinimo]) VALUES (1, 11, 5), (1, 12, 5), (1, 13, 20);
INSERT INTO [AlmacenExistenciaMovimiento] ([AlmacenId], [ProductoId], [AlmacenMovimientoFecha], [AlmacenMovimientoCantidad], [AlmacenMovimientoTipo]) VALUES
  (1, 11, '2024-01-08 09:00:00', 20, 'E'), (1, 11, '2024-01-15 12:30:00', 6, 'S'),
  (1, 12, '2024-01-08 09:00:00', 10, 'E'), (1, 12, '2024-01-20 17:45:00', 7, 'S'),
  (1, 13, '2024-01-08 09:00:00', 50, 'E');

-- utilidades.aspx: the branch's attended appointments and delivered sale of February 2026, so that
-- the closing of a period has income, commissions and profit to show.
INSERT INTO [Cita] ([CitaId], [SucursalId], [CitaEstatus], [CitaFecha], [CitaFormaPago], [CitaTotal], [ComisionCitas]) VALUES
  (901, 1, 'T', '2026-02-02', 'E', 500, 100), (902, 1, 'T', '2026-02-09', 'T', 300, 60);
INSERT INTO [Venta] ([VentaId], [SucursalId], [VentaEstatus], [VentaFecha], [VentaFormaPago], [VentaTotal], [VentaTotalComisiones]) VALUES
  (901, 1, 'E', '2026-02-05', 'A', 250, 25);

-- cita.aspx: a patient, a podiatrist who attends at the branch, and a service that the branch
-- offers with its price, so that a first appointment can be made.
INSERT INTO [Paciente] ([PacienteId], [PacienteNombre], [PacienteApellidoPaterno], [PacienteApellidoMaterno], [PacienteTelefono]) VALUES (171, 'Ana', 'Lopez', 'Ruiz', '5551234567');
INSERT INTO [Podologo] ([PodologoId], [PodologoNombre], [PodologoAtiendeCitas]) VALUES (171, 'Luis Perez', 1);
INSERT INTO [PodologoSucursal] ([PodologoId], [SucursalId]) VALUES (171, 1);
INSERT INTO [Servicio] ([ServicioId], [ServicioNombre]) VALUES (171, 'Quiropodia');
INSERT INTO [ServicioSucursal] ([ServicioId], [SucursalId], [ServicioCosto]) VALUES (171, 1, 350);

-- The branch stock page (sucursalexistencias.aspx): the seed's branch keeps the notas block's
-- insoles and gauze, which its pending notes hold, and cotton, which no note holds, each with the
-- movements that make its stock.
INSERT INTO [Producto] ([ProductoId], [ProductoNombre], [ProductoCostoSucursal], [ProductoTipo]) VALUES (131, 'Algodon', 15, 'MateriaPrima');
INSERT INTO [SucursalExistencia] ([SucursalId], [ProductoId], [SucursalExistenciaMinimo]) VALUES (1, 121, 5), (1, 122, 2), (1, 131, 3);
INSERT INTO [SucursalMovimiento] ([SucursalId], [ProductoId], [SucursalMovimientoFecha], [SucursalMovimientoObservacione], [SucursalMovimientoCantidad], [SucursalMovimientoTipo]) VALUES
  (1, 121, '2024-03-01 09:00:00', 'Inventario inicial', 10, 'E'), (1, 121, '2024-03-02 12:30:00', 'Venta', 3, 'S'),
  (1, 122, '2024-03-01 09:00:00', 'Inventario inicial', 2, 'E'),
  (1, 131, '2024-03-01 09:00:00', 'Inventario inicial', 8, 'E');

-- salidamaterial: the raw materials that an issue can take, and a podiatrist to take its payments.
INSERT INTO [MateriaPrima] ([MateriaPrimaId], [MateriaPrimaNombre], [MateriaPrimaPrecio]) VALUES
  (1, 'Gasas', 5), (2, 'Alcohol', 12), (3, 'Guantes', 3);
INSERT INTO [Podologo] ([PodologoId], [PodologoNombre]) VALUES (10, 'Laura Mendez');

-- venta.aspx: a podiatrist who works at the branch, and two products that a sale names.
INSERT INTO [Podologo] ([PodologoId], [PodologoNombre]) VALUES (35, 'Laura Mendez');
INSERT INTO [PodologoSucursal] ([PodologoId], [SucursalId]) VALUES (35, 1);
INSERT INTO [Producto] ([ProductoId], [ProductoNombre], [ProductoPrecio], [ProductoComision]) VALUES (35, 'Plantilla', 450, 45), (36, 'Crema', 120, 12);

-- asignacionpresupuestomensual.aspx (the branches' monthly budgets): the seed branch's budgets of
-- February 2025, spent on its rent and its light, and of March 2025, with nothing spent yet.
INSERT INTO [Gastos] ([SucursalId], [GastosMesAnio], [GastosMesPresupuesto]) VALUES (1, 22025, 5000), (1, 32025, 4000);
INSERT INTO [GastosMovimientos] ([SucursalId], [GastosMesAnio], [GastosMovimientosId], [GastosMovimientosMonto], [GastosMovimientosDetalle], [GastosMovimientosFecha], [GastoId]) VALUES
  (1, 22025, 1, 3000, 'Renta de febrero', '2025-02-01', 10), (1, 22025, 2, 450.5, 'Recibo de luz', '2025-02-14', 11);

-- The podiatrists' pay pages (wppodologossueldo.aspx, cierreporpodologo.aspx): three active
-- podiatrists of the seed's branch for the week of Monday 2 June 2025: Rosa, who takes
-- appointments on a weekly salary (two attended appointments with three services, a sale, an
-- unexcused absence on a working day); Jorge, on a weekly salary without appointments (an excused
-- absence); Paula, who takes appointments without a salary (an attended appointment, a sale and
-- an excused absence, which she is paid for).
INSERT INTO [Podologo] ([PodologoId], [PodologoNombre], [PodologoAtiendeCitas], [PodologoTipo], [PodologoEstatus], [PodologoSueldoDiario]) VALUES
  (381, 'Rosa Campos', 1, 'A', 'A', 400), (382, 'Jorge Ibarra', 0, 'A', 'A', 300), (383, 'Paula Ruiz', 1, 'B', 'A', 350);
INSERT INTO [PodologoSucursal] ([PodologoId], [SucursalId], [PodologoSueldoSemanal]) VALUES (381, 1, 2800), (382, 1, 2100), (383, 1, 0);
INSERT INTO [PodologoSucursalHorario] ([PodologoId], [SucursalId], [PodologoHorarioSucursalDia]) VALUES
  (381, 1, 2), (381, 1, 3), (381, 1, 4), (381, 1, 5), (381, 1, 6), (382, 1, 2), (382, 1, 3), (382, 1, 4), (382, 1, 5), (382, 1, 6), (383, 1, 3), (383, 1, 4);
INSERT INTO [Servicio] ([ServicioId], [ServicioNombre]) VALUES (381, 'Onicocriptosis'), (382, 'Pedicure clinico');
INSERT INTO [ServicioSucursalComision] ([ServicioId], [SucursalId], [PodologoTipo], [ServicioComision]) VALUES (381, 1, 'A', 150), (382, 1, 'A', 80), (382, 1, 'B', 60);
INSERT INTO [Cita] ([CitaId], [PodologoId], [SucursalId], [CitaEstatus], [CitaFecha]) VALUES
  (381, 381, 1, 'T', '2025-06-02'), (382, 381, 1, 'T', '2025-06-04'), (383, 383, 1, 'T', '2025-06-04');
INSERT INTO [CitaServicios] ([CitaId], [ServicioId]) VALUES (381, 381), (381, 382), (382, 381), (383, 382);
INSERT INTO [Venta] ([VentaId], [PodologoId], [SucursalId], [VentaEstatus], [VentaFecha], [VentaTotalComisiones]) VALUES
  (381, 381, 1, 'E', '2025-06-03', 45), (382, 383, 1, 'E', '2025-06-05', 30);
INSERT INTO [Ausentismo] ([AusentismoId], [PodologoId], [AusentismoFecha], [AusentismoJustificado]) VALUES
  (381, 381, '2025-06-05', 0), (382, 382, '2025-06-06', 1), (383, 383, '2025-06-03', 1);
