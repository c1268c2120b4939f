/* Esquema de la base de datos de Acceso - Suprema (Firebird 3, dialecto 3).
   Lo ejecuta crearDB.sh sobre una base de datos recién creada. */

/* Catálogos */
Create Table TipoChecada (
  TipoChecada Integer Not Null Primary Key,
  DescripcionTipoChecada Varchar(50));
Insert Into TipoChecada Values (0, 'Sin tecla');
Insert Into TipoChecada Values (1, 'Entrada');
Insert Into TipoChecada Values (2, 'Salida');
Insert Into TipoChecada Values (3, 'Salida a comer');
Insert Into TipoChecada Values (4, 'Regreso de comer');

/* La verificación es el byte bajo del código del evento de la terminal */
Create Table TipoVerificacion (
  Verificacion Integer Not Null Primary Key,
  DescripcionVerificacion Varchar(50));
Insert Into TipoVerificacion Values (1, 'Huella');
Insert Into TipoVerificacion Values (2, 'Tarjeta');
Insert Into TipoVerificacion Values (3, 'PIN');
Insert Into TipoVerificacion Values (4, 'Rostro');
Insert Into TipoVerificacion Values (5, 'Tarjeta + Huella');
Insert Into TipoVerificacion Values (6, 'ID + Huella');
Insert Into TipoVerificacion Values (7, 'ID + PIN');

Create Table TipoProceso (
  TipoProceso Integer Not Null Primary Key,
  DescripcionTipoProceso Varchar(50));
Insert Into TipoProceso Values (0, 'Sincronización');
Insert Into TipoProceso Values (1, 'Test');
Insert Into TipoProceso Values (2, 'Lectura de registros');
Insert Into TipoProceso Values (3, 'Respaldo');

Create Table Roles (
  ClaveRol Integer Not Null Primary Key,
  DescripcionRol Varchar(50));
Insert Into Roles Values (1, 'Usuario');
Insert Into Roles Values (2, 'Administrador');

Create Table Departamentos (
  ClaveDepartamento Integer Not Null Primary Key,
  DescripcionDepartamento Varchar(100));
Insert Into Departamentos Values (1, 'General');

Create Table ZonasHorarias (
  ClaveZH Integer Not Null Primary Key,
  DescripcionZH Varchar(100));
Insert Into ZonasHorarias Values (1, 'Horario general');

/* Terminales */
Create Table Terminales (
  Estacion Integer Not Null Primary Key,
  Descripcion Varchar(100),
  Serial Varchar(20),
  Modelo Varchar(50),
  IP Varchar(40),
  Port Integer,
  Host Varchar(100),
  PasswordFB Varchar(50),
  FotoTerminal Blob Sub_Type 0,
  Solicitar Integer Default 0,
  LastRecord Integer Default 0);

Create Table SolicitudesLicencia (
  Solicitante Varchar(100),
  Empresa Varchar(100),
  Telefono Varchar(30),
  EMail Varchar(100),
  TipoLicencia Integer,
  Fecha Timestamp);

/* Usuarios de las terminales (nombre y fotografías que muestra el reporte) */
Create Table UsuariosTerminal (
  ID Integer Not Null Primary Key,
  Nombre Varchar(100),
  ClaveRol Integer,
  ClaveDepartamento Integer,
  ClaveZH1 Integer,
  ClaveZH2 Integer,
  ClaveZH3 Integer,
  Foto1 Blob Sub_Type 0,
  Foto2 Blob Sub_Type 0,
  Foto3 Blob Sub_Type 0,
  FotoActiva Integer Default 0);

/* Registros leídos de las terminales */
Create Table Checadas (
  NumChecada Integer Not Null Primary Key,
  ID Integer,
  Fecha Timestamp,
  TipoChecada Integer,
  Verificacion Integer,
  WorkCode Integer,
  Serial Varchar(20),
  Modelo Varchar(50),
  IP Varchar(40),
  Estacion Integer,
  ID_Programa Integer,
  ID_ProgramaDia Integer,
  ID_Proceso Integer,
  FechaEnvio Timestamp Default Current_Timestamp,
  Envios Integer Default 0,
  TipoEnvio Integer Default 0);

/* Programación y procesos */
Create Table Programas (
  ID_Programa Integer Not Null Primary Key,
  TipoProceso Integer,
  Dia Integer,
  Hora Time,
  ID_Proceso Integer);

Create Table ProgramaTerminal (
  ID_Programa Integer,
  Estacion Integer,
  TipoProceso Integer,
  Dia Integer,
  Hora Time);

Create Table ProgramaDia (
  ID_ProgramaDia Integer Not Null Primary Key,
  ID_Programa Integer,
  TipoProceso Integer,
  Status Integer Default 0,
  Fecha Timestamp);

Create Table Procesos (
  ID_Proceso Integer Not Null Primary Key,
  ID_Programa Integer,
  ID_ProgramaDia Integer,
  TipoProceso Integer,
  TipoEjecucion Integer,
  FechaINI Timestamp,
  FechaFIN Timestamp,
  Intentos Integer,
  Status Integer,
  Estacion Integer,
  IP Varchar(40),
  Modelo Varchar(50),
  Serial Varchar(20));

Create Table Informes (
  NumInforme Integer Not Null Primary Key,
  Fecha Timestamp Default Current_Timestamp,
  ID_ProgramaDia Integer,
  TipoProceso Integer,
  Estacion Integer,
  IP Varchar(40),
  Status Integer,
  InformesEmail Integer Default 0,
  FechaInformeEmail Timestamp,
  InformesTwitter Integer Default 0,
  FechaInformeTwitter Timestamp,
  InformesFacebook Integer Default 0,
  FechaInformeFacebook Timestamp);

/* Empleados y datos biométricos (FBEmpleados) */
Create Table Puestos (
  ClavePuesto Integer Not Null Primary Key,
  DescripcionPuesto Varchar(100));
Insert Into Puestos Values (1, 'General');

Create Table Sucursales (
  ClaveSucursal Integer Not Null Primary Key,
  DescripcionSucursal Varchar(100));
Insert Into Sucursales Values (1, 'Matriz');

Create Table Empleados (
  ClaveEmpleado Integer Not Null Primary Key,
  Nombre Varchar(100),
  ApellidoPaterno Varchar(100),
  ApellidoMaterno Varchar(100),
  Referencia Varchar(50),
  RFC Varchar(50),
  CURP Varchar(50),
  SeguroSocial Varchar(50),
  FechaContrato Timestamp,
  FechaNacimiento Timestamp,
  ClaveDepartamento Integer Default 1,
  ClavePuesto Integer Default 1,
  ClaveSucursal Integer Default 1);

Create Table Asistencia (
  ClaveEmpleado Integer Not Null,
  Fecha Timestamp Not Null,
  Primary Key (ClaveEmpleado, Fecha));

Create Table Incidencias (
  ClaveEmpleado Integer Not Null,
  Fecha Timestamp Not Null,
  Descripcion Varchar(100));

/* Usuario de la terminal (BS2User, nombre, perfil, tarjeta, PIN y huellas); ClaveEmpleado = ID */
Create Table BS2User (
  ClaveEmpleado Integer Not Null Primary Key,
  NumCards Integer,
  NumFingers Integer,
  NumFaces Integer);

Create Table BS2UserName (
  ClaveEmpleado Integer Not Null Primary Key,
  Nombre Varchar(192));

Create Table BS2UserSetting (
  ClaveEmpleado Integer Not Null Primary Key,
  FechaInicio Timestamp,
  FechaFin Timestamp,
  StartTime BigInt,
  EndTime BigInt,
  FingerAuthMode SmallInt,
  CardAuthMode SmallInt,
  IDAuthMode SmallInt,
  SecurityLevel SmallInt,
  UserLevel Integer);

Create Table BS2Card (
  ClaveEmpleado Integer Not Null Primary Key,
  Tipo SmallInt,
  Tamano SmallInt,
  Datos Blob Sub_Type 0);

Create Table BS2PinCode (
  ClaveEmpleado Integer Not Null Primary Key,
  Pin Blob Sub_Type 0);

/* Una huella por dedo (0 a 9) */
Create Table BS2Fingerprint (
  ClaveEmpleado Integer Not Null,
  Dedo Integer Not Null,
  Indice SmallInt,
  Flag SmallInt,
  Formato SmallInt,
  Datos Blob Sub_Type 0,
  Primary Key (ClaveEmpleado, Dedo));

Commit;
