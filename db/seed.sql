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

-- venta.aspx: a podiatrist who works at the branch, and two products that a sale names.
INSERT INTO [Podologo] ([PodologoId], [PodologoNombre]) VALUES (35, 'Laura Mendez');
INSERT INTO [PodologoSucursal] ([PodologoId], [SucursalId]) VALUES (35, 1);
INSERT INTO [Producto] ([ProductoId], [ProductoNombre], [ProductoPrecio], [ProductoComision]) VALUES (35, 'Plantilla', 450, 45), (36, 'Crema', 120, 12);
