/*
 * Holds an ordered, in-memory list of SQLite schema scripts, each keyed by a PK_Query number and
 * carrying its SQL text. Most scripts change a table's columns by rebuilding it: foreign keys are
 * switched off, the rows are copied into sqlitestudio_temp_table, the old table is dropped and
 * recreated with the new definition, the listed columns are copied back, the temporary table is
 * dropped and foreign keys are switched on again. Triggers on a rebuilt table are created again
 * inside the same script, since SQLite drops them together with their table. The list itself runs
 * nothing; it only supplies the text.
 */
using System.Collections.Generic;
using System.Linq;

namespace welretec.ScriptsDB
{
    /// <summary>
    /// Static holder with no instance state; its one member is the shared list, built once when the
    /// class is first used. Some tables are rebuilt by more than one entry, and a later script
    /// reads columns an earlier one added: 12 copies Mesa out of the VTS_Notas shape created by 10,
    /// so running 12 on a table without Mesa fails its SELECT. Columns added by a rebuild but left
    /// out of its INSERT list take their DEFAULT or NULL, so 14 gives every existing address Activo
    /// = 1 and Resync = 0, and 2 leaves FK_Uso_cfdi NULL on every copied row.
    /// </summary>
    public static class DB_Updates
    {
        /// <summary>
        /// Each script expects the tables it copies to exist and the tables it only creates
        /// (SYS_Uso_cfdi in 3, CTL_Precios_clientes_rel in 8, CTL_Clientes_DireccionEntrega in 13)
        /// not to exist yet, since none uses IF EXISTS or IF NOT EXISTS. Only entry 3 sets
        /// PK_Query_Dependence, pointing at 2. The payment triggers in 7 and 11 move
        /// CLT_Clientes.Saldo only for rows with FK_tipo_pago = 8: inserting such a payment with
        /// Importe 150 for a client whose Saldo is 500 leaves 350, and any later update of
        /// Cancelado on that row adds 150 back, giving 500. In 15, IFNULL(..., 0) turns old NULLs
        /// into 0 so the rows fit the new NOT NULL columns instead of failing the copy.
        /// </summary>
        public static List<Querys> Querys = new List<Querys>()
        {
            new Querys
            {
                // Entries 0, 1 and 6 only select one row of VTS_Notas and leave the schema as it
                // is, so they succeed whenever that table exists. The triggers recreated in 2 set
                // CLT_Clientes.Resync = 1 for the owning client after each insert or update of an
                // RFC row, but only when FK_Cliente is above 0. The trigger recreated in 10 and 12
                // stamps Fecha_ult_visita with datetime('now') whenever Abierta is updated on a
                // note that has a client. In 15 the client key is spelled PK_CLIENTE, which still
                // matches the PK_Cliente used by those triggers because SQLite compares
                // identifiers without regard to case.
                PK_Query = 0,
                Query = @"Select * from VTS_Notas limit 1"
            },
            new Querys
            {
                PK_Query = 1,
                Query = @"Select * from VTS_Notas limit 1"
            },
            #region Query: 2
            new Querys
            {
                PK_Query = 2,
                Query = @"
                PRAGMA foreign_keys = 0;

                CREATE TABLE sqlitestudio_temp_table AS SELECT *
                                                          FROM CLT_Clientes_RFC;

                DROP TABLE CLT_Clientes_RFC;

                CREATE TABLE CLT_Clientes_RFC (
                    PK_RFC           BIGINT                NOT NULL,
                    FK_Cliente       BIGINT                NOT NULL,
                    Razon_social     NVARCHAR (2147483647) NOT NULL,
                    RFC              NVARCHAR (2147483647) NOT NULL,
                    FK_Tipo_Pago     BIGINT                DEFAULT 1,
                    email            NVARCHAR (2147483647),
                    ret_iva          BIT                   DEFAULT 0,
                    activo           BIT                   DEFAULT 1,
                    Num_cuenta       NVARCHAR (20),
                    Cantidad_retiene FLOAT,
                    FK_Uso_cfdi      BIGINT
                );

                INSERT INTO CLT_Clientes_RFC (
                                                 PK_RFC,
                                                 FK_Cliente,
                                                 Razon_social,
                                                 RFC,
                                                 FK_Tipo_Pago,
                                                 email,
                                                 ret_iva,
                                                 activo,
                                                 Num_cuenta,
                                                 Cantidad_retiene
                                             )
                                             SELECT PK_RFC,
                                                    FK_Cliente,
                                                    Razon_social,
                                                    RFC,
                                                    FK_Tipo_Pago,
                                                    email,
                                                    ret_iva,
                                                    activo,
                                                    Num_cuenta,
                                                    Cantidad_retiene
                                               FROM sqlitestudio_temp_table;

                DROP TABLE sqlitestudio_temp_table;

                CREATE TRIGGER ResyncClienteRFCUpdate
                         AFTER UPDATE
                            ON CLT_Clientes_RFC
                      FOR EACH ROW
                BEGIN
                    UPDATE CLT_Clientes
                       SET Resync = 1
                     WHERE PK_Cliente > 0 AND 
                           PK_Cliente = new.FK_Cliente;
                END;

                CREATE TRIGGER ResyncClienteRFC
                         AFTER INSERT
                            ON CLT_Clientes_RFC
                      FOR EACH ROW
                BEGIN
                    UPDATE CLT_Clientes
                       SET Resync = 1
                     WHERE PK_Cliente > 0 AND 
                           PK_Cliente = new.FK_Cliente;
                END;

                PRAGMA foreign_keys = 1;
                ",
            },
            #endregion
            #region Query: 3
            new Querys
            {
                PK_Query = 3,
                PK_Query_Dependence = 2,
                Query = @"
                CREATE TABLE SYS_Uso_cfdi (
                    PK_Uso_cfdi     INTEGER      PRIMARY KEY AUTOINCREMENT
                                                 NOT NULL,
                    FK_Tipo_persona BIGINT       NOT NULL,
                    Codigo_Uso_cfdi VARCHAR (50) NOT NULL,
                    Descripcion     TEXT
                );
                ",
            },
            #endregion
            #region Query: 4
            new Querys
            {
                PK_Query = 4,
                Query = @"PRAGMA foreign_keys = 0;

                        CREATE TABLE sqlitestudio_temp_table AS SELECT *
                                                                  FROM INV_Devoluciones;

                        DROP TABLE INV_Devoluciones;
                        CREATE TABLE INV_Devoluciones (
                            PK_Devolucion INTEGER PRIMARY KEY NOT NULL,
                            FK_Nota       BIGINT NOT NULL,
                            FK_Jornada    BIGINT NOT NULL,
                            FK_Cliente    BIGINT NOT NULL,
                            FK_Direccion  BIGINT,
                            FK_Empleado   BIGINT NOT NULL,
                            Referencia    NVARCHAR (2500),
                            Observaciones NVARCHAR (2500),
                            Fecha_hora    DATETIME NOT NULL DEFAULT (CURRENT_TIMESTAMP),
                            FK_Cancelo      BIGINT,
                            Cancelado       BIT NOT NULL DEFAULT (0),
                            Fecha_cancelado DATETIME,
                            Timbrado        BIT NOT NULL DEFAULT (0),
                            Sync            BIT NOT NULL DEFAULT (1),
                            Resync          BIT NOT NULL DEFAULT (0),
                            RPK_Devolucion  BIGINT
                        );

                        INSERT INTO INV_Devoluciones (
                                                         PK_Devolucion,
                                                         FK_Nota,
                                                         FK_Jornada,
                                                         FK_Cliente,
                                                         FK_Direccion,
                                                         FK_Empleado,
                                                         Referencia,
                                                         Observaciones,
                                                         Fecha_hora,
                                                         FK_Cancelo,
                                                         Cancelado,
                                                         Fecha_cancelado,
                                                         Timbrado,
                                                         Sync,
                                                         Resync
                                                     )
                                                     SELECT PK_Devolucion,
                                                            FK_Nota,
                                                            FK_Jornada,
                                                            FK_Cliente,
                                                            FK_Direccion,
                                                            FK_Empleado,
                                                            Referencia,
                                                            Observaciones,
                                                            Fecha_hora,
                                                            FK_Cancelo,
                                                            Cancelado,
                                                            Fecha_cancelado,
                                                            Timbrado,
                                                            Sync,
                                                            Resync
                                                       FROM sqlitestudio_temp_table;

                        DROP TABLE sqlitestudio_temp_table;

                        PRAGMA foreign_keys = 1;
                ",
            },
            #endregion
            new Querys
            {
                PK_Query = 6,
                Query = @"Select * from VTS_Notas limit 1"
            },
            #region Query: 7
            new Querys
            {
                PK_Query = 7,
                Query = @"PRAGMA foreign_keys = 0;

                                    CREATE TABLE sqlitestudio_temp_table AS SELECT *
                                                                              FROM VTS_Notas_pagos;

                                    DROP TABLE VTS_Notas_pagos;

                                    CREATE TABLE VTS_Notas_pagos (
                                        PK_Pago         INTEGER           PRIMARY KEY AUTOINCREMENT,
                                        FK_Nota         BIGINT            NOT NULL,
                                        FK_Jornada      BIGINT            NOT NULL,
                                        FK_tipo_pago    BIGINT            NOT NULL,
                                        Cantidad_pago   FLOAT             NOT NULL,
                                        Cantidad_cambio FLOAT             NOT NULL,
                                        Importe         FLOAT             NOT NULL,
                                        Impuesto        FLOAT             NOT NULL,
                                        Cancelado       BIT               DEFAULT 0,
                                        FK_Cancelo      BIGINT,
                                        digitos_tc      NVARCHAR (4),
                                        hora_fecha      DATETIME          NOT NULL,
                                        Synced          BOOLEAN           NOT NULL
                                                                          DEFAULT 0,
                                        FK_Cliente      BIGINT,
                                        INE             NVARCHAR (50),
                                        PagoTarjeta     NVARCHAR (250000) 
                                    );

                                    INSERT INTO VTS_Notas_pagos (
                                                                    PK_Pago,
                                                                    FK_Nota,
                                                                    FK_Jornada,
                                                                    FK_tipo_pago,
                                                                    Cantidad_pago,
                                                                    Cantidad_cambio,
                                                                    Importe,
                                                                    Impuesto,
                                                                    Cancelado,
                                                                    FK_Cancelo,
                                                                    digitos_tc,
                                                                    hora_fecha,
                                                                    Synced,
                                                                    FK_Cliente,
                                                                    INE
                                                                )
                                                                SELECT PK_Pago,
                                                                       FK_Nota,
                                                                       FK_Jornada,
                                                                       FK_tipo_pago,
                                                                       Cantidad_pago,
                                                                       Cantidad_cambio,
                                                                       Importe,
                                                                       Impuesto,
                                                                       Cancelado,
                                                                       FK_Cancelo,
                                                                       digitos_tc,
                                                                       hora_fecha,
                                                                       Synced,
                                                                       FK_Cliente,
                                                                       INE
                                                                  FROM sqlitestudio_temp_table;

                                    DROP TABLE sqlitestudio_temp_table;

                                    CREATE TRIGGER DescuentaSaldo
                                             AFTER INSERT
                                                ON VTS_Notas_pagos
                                          FOR EACH ROW
                                    BEGIN
                                        UPDATE CLT_Clientes
                                           SET Saldo = Saldo - new.Importe
                                         WHERE PK_Cliente = new.FK_Cliente AND 
                                               new.FK_tipo_pago = 8;
                                    END;

                                    CREATE TRIGGER RegresaSaldo
                                             AFTER UPDATE OF Cancelado
                                                ON VTS_Notas_pagos
                                          FOR EACH ROW
                                    BEGIN
                                        UPDATE CLT_Clientes
                                           SET Saldo = Saldo + new.Importe
                                         WHERE PK_Cliente = new.FK_Cliente AND 
                                               new.FK_tipo_pago = 8;
                                    END;

                                    PRAGMA foreign_keys = 1;
                                    "
            },
            #endregion
            #region Query: 8
            new Querys
            {
                PK_Query = 8,
                Query = @"CREATE TABLE CTL_Precios_clientes_rel(FK_Cliente bigint NOT NULL,FK_Producto bigint NOT NULL,Precio float NOT NULL)"
            },
            #endregion
            #region Query: 9
            new Querys
            {
                PK_Query = 9,
                Query = "PRAGMA foreign_keys = 0; CREATE TABLE sqlitestudio_temp_table AS SELECT * FROM CTL_Mesas; DROP TABLE CTL_Mesas; CREATE TABLE CTL_Mesas (PK_Mesa INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, FK_TipoMesa BIGINT NOT NULL DEFAULT (1), TAG NVARCHAR (50) NOT NULL, X INT NOT NULL DEFAULT (0), Y INT NOT NULL DEFAULT (0), Ocupada BIT DEFAULT (0) NOT NULL, Activa BIT NOT NULL DEFAULT (1) ); INSERT INTO CTL_Mesas (PK_Mesa, FK_TipoMesa, TAG, X, Y, Ocupada, Activa ) SELECT PK_Mesa, FK_TipoMesa, TAG, X, Y, Ocupada, Activa FROM sqlitestudio_temp_table; DROP TABLE sqlitestudio_temp_table; PRAGMA foreign_keys = 1;"
            },
            #endregion
            #region Query: 10
            new Querys
            {
                PK_Query = 10,
                Query = "PRAGMA foreign_keys = 0; CREATE TABLE sqlitestudio_temp_table AS SELECT * FROM VTS_Notas; DROP TABLE VTS_Notas; CREATE TABLE VTS_Notas (PK_Nota INTEGER PRIMARY KEY AUTOINCREMENT, FK_Jornada BIGINT NOT NULL, Folio BIGINT NOT NULL, Fecha_hora DATETIME NOT NULL, visible BIT NOT NULL, Pagada BIT NOT NULL, Abierta BIT NOT NULL, Cancelado BIT NOT NULL, FK_Cancelo BIGINT, Codigo_Facturacion NVARCHAR (2147483647) NOT NULL, credito BIT NOT NULL, FK_Cliente BIGINT, Recompensa FLOAT, Tipo_cotizacion BIT NOT NULL, Tipo_en_proceso BIT NOT NULL, Tipo_uso_propio BIT NOT NULL, Facturado BIT NOT NULL, agrupar_conceptos BIT NOT NULL, grupo_concepto NVARCHAR (2147483647), No_recuperable BIT NOT NULL, Comentarios NVARCHAR (2147483647), Last_Sync DATETIME NOT NULL, Synced BOOLEAN NOT NULL DEFAULT 0, Resync BOOLEAN NOT NULL DEFAULT 0, RPK_Nota BIGINT, FK_Direccion_Cliente BIGINT, Fecha_hora_cierre DATETIME, FK_Empleado BIGINT NOT NULL DEFAULT (1), Mesa NVARCHAR (50) ); INSERT INTO VTS_Notas (PK_Nota, FK_Jornada, Folio, Fecha_hora, visible, Pagada, Abierta, Cancelado, FK_Cancelo, Codigo_Facturacion, credito, FK_Cliente, Recompensa, Tipo_cotizacion, Tipo_en_proceso, Tipo_uso_propio, Facturado, agrupar_conceptos, grupo_concepto, No_recuperable, Comentarios, Last_Sync, Synced, Resync, RPK_Nota, FK_Direccion_Cliente, Fecha_hora_cierre, FK_Empleado ) SELECT PK_Nota, FK_Jornada, Folio, Fecha_hora, visible, Pagada, Abierta, Cancelado, FK_Cancelo, Codigo_Facturacion, credito, FK_Cliente, Recompensa, Tipo_cotizacion, Tipo_en_proceso, Tipo_uso_propio, Facturado, agrupar_conceptos, grupo_concepto, No_recuperable, Comentarios, Last_Sync, Synced, Resync, RPK_Nota, FK_Direccion_Cliente, Fecha_hora_cierre, FK_Empleado FROM sqlitestudio_temp_table; DROP TABLE sqlitestudio_temp_table; CREATE TRIGGER ActualizaUltVisita AFTER UPDATE OF Abierta ON VTS_Notas FOR EACH ROW BEGIN UPDATE CLT_Clientes SET Fecha_ult_visita = datetime('now') WHERE PK_Cliente = new.FK_Cliente AND new.FK_Cliente IS NOT NULL; END; PRAGMA foreign_keys = 1;"
            },
            #endregion
            #region Query: 11
            new Querys
            {
                PK_Query = 11,
                Query = "PRAGMA foreign_keys = 0; CREATE TABLE sqlitestudio_temp_table AS SELECT * FROM VTS_Notas_pagos; DROP TABLE VTS_Notas_pagos; CREATE TABLE VTS_Notas_pagos (PK_Pago  INTEGER  PRIMARY KEY AUTOINCREMENT, FK_Nota BIGINT NOT NULL, FK_Jornada BIGINT NOT NULL, FK_tipo_pago BIGINT NOT NULL, Cantidad_pago FLOAT NOT NULL, Cantidad_cambio FLOAT NOT NULL, Importe FLOAT NOT NULL, Impuesto FLOAT NOT NULL, Cancelado BIT DEFAULT 0, FK_Cancelo BIGINT, digitos_tc NVARCHAR (4), hora_fecha DATETIME NOT NULL, Synced BOOLEAN NOT NULL DEFAULT 0, FK_Cliente BIGINT, INE NVARCHAR (50), PagoTarjeta NVARCHAR (2555555) ); INSERT INTO VTS_Notas_pagos (PK_Pago, FK_Nota, FK_Jornada, FK_tipo_pago, Cantidad_pago, Cantidad_cambio, Importe, Impuesto, Cancelado, FK_Cancelo, digitos_tc, hora_fecha, Synced, FK_Cliente, INE ) SELECT PK_Pago, FK_Nota, FK_Jornada, FK_tipo_pago, Cantidad_pago, Cantidad_cambio, Importe, Impuesto, Cancelado, FK_Cancelo, digitos_tc, hora_fecha, Synced, FK_Cliente, INE FROM sqlitestudio_temp_table; DROP TABLE sqlitestudio_temp_table; CREATE TRIGGER DescuentaSaldo AFTER INSERT ON VTS_Notas_pagos FOR EACH ROW BEGIN UPDATE CLT_Clientes SET Saldo = Saldo - new.Importe WHERE PK_Cliente = new.FK_Cliente AND new.FK_tipo_pago = 8; END; CREATE TRIGGER RegresaSaldo AFTER UPDATE OF Cancelado ON VTS_Notas_pagos FOR EACH ROW BEGIN UPDATE CLT_Clientes SET Saldo = Saldo + new.Importe WHERE PK_Cliente = new.FK_Cliente AND new.FK_tipo_pago = 8; END; PRAGMA foreign_keys = 1;"
            },
            #endregion
            #region Query: 12
            new Querys
            {
                PK_Query = 12,
                Query = @"
                  PRAGMA foreign_keys = 0;

                  CREATE TABLE sqlitestudio_temp_table AS SELECT *
                                                            FROM VTS_Notas;

                  DROP TABLE VTS_Notas;

                  CREATE TABLE VTS_Notas (
                      PK_Nota              INTEGER               PRIMARY KEY AUTOINCREMENT,
                      FK_Jornada           BIGINT                NOT NULL,
                      Folio                BIGINT                NOT NULL,
                      Fecha_hora           DATETIME              NOT NULL,
                      visible              BIT                   NOT NULL,
                      Pagada               BIT                   NOT NULL,
                      Abierta              BIT                   NOT NULL,
                      Cancelado            BIT                   NOT NULL,
                      FK_Cancelo           BIGINT,
                      Codigo_Facturacion   NVARCHAR (2147483647) NOT NULL,
                      credito              BIT                   NOT NULL,
                      FK_Cliente           BIGINT,
                      Recompensa           FLOAT,
                      Tipo_cotizacion      BIT                   NOT NULL,
                      Tipo_en_proceso      BIT                   NOT NULL,
                      Tipo_uso_propio      BIT                   NOT NULL,
                      Facturado            BIT                   NOT NULL,
                      agrupar_conceptos    BIT                   NOT NULL,
                      grupo_concepto       NVARCHAR (2147483647),
                      No_recuperable       BIT                   NOT NULL,
                      Comentarios          NVARCHAR (2147483647),
                      Last_Sync            DATETIME              NOT NULL,
                      Synced               BOOLEAN               NOT NULL
                                                                 DEFAULT 0,
                      Resync               BOOLEAN               NOT NULL
                                                                 DEFAULT 0,
                      RPK_Nota             BIGINT,
                      FK_Direccion_Cliente BIGINT,
                      Fecha_hora_cierre    DATETIME,
                      FK_Empleado          BIGINT                NOT NULL
                                                                 DEFAULT (1),
                      Mesa                 NVARCHAR (50),
                      FK_Direccion_Entrega BIGINT
                  );

                  INSERT INTO VTS_Notas (
                                            PK_Nota,
                                            FK_Jornada,
                                            Folio,
                                            Fecha_hora,
                                            visible,
                                            Pagada,
                                            Abierta,
                                            Cancelado,
                                            FK_Cancelo,
                                            Codigo_Facturacion,
                                            credito,
                                            FK_Cliente,
                                            Recompensa,
                                            Tipo_cotizacion,
                                            Tipo_en_proceso,
                                            Tipo_uso_propio,
                                            Facturado,
                                            agrupar_conceptos,
                                            grupo_concepto,
                                            No_recuperable,
                                            Comentarios,
                                            Last_Sync,
                                            Synced,
                                            Resync,
                                            RPK_Nota,
                                            FK_Direccion_Cliente,
                                            Fecha_hora_cierre,
                                            FK_Empleado,
                                            Mesa
                                        )
                                        SELECT PK_Nota,
                                               FK_Jornada,
                                               Folio,
                                               Fecha_hora,
                                               visible,
                                               Pagada,
                                               Abierta,
                                               Cancelado,
                                               FK_Cancelo,
                                               Codigo_Facturacion,
                                               credito,
                                               FK_Cliente,
                                               Recompensa,
                                               Tipo_cotizacion,
                                               Tipo_en_proceso,
                                               Tipo_uso_propio,
                                               Facturado,
                                               agrupar_conceptos,
                                               grupo_concepto,
                                               No_recuperable,
                                               Comentarios,
                                               Last_Sync,
                                               Synced,
                                               Resync,
                                               RPK_Nota,
                                               FK_Direccion_Cliente,
                                               Fecha_hora_cierre,
                                               FK_Empleado,
                                               Mesa
                                          FROM sqlitestudio_temp_table;

                  DROP TABLE sqlitestudio_temp_table;

                  CREATE TRIGGER ActualizaUltVisita
                           AFTER UPDATE OF Abierta
                              ON VTS_Notas
                        FOR EACH ROW
                  BEGIN
                      UPDATE CLT_Clientes
                         SET Fecha_ult_visita = datetime('now') 
                       WHERE PK_Cliente = new.FK_Cliente AND 
                             new.FK_Cliente IS NOT NULL;
                  END;

                  PRAGMA foreign_keys = 1;

                      "
            },
            #endregion
            #region Query: 13
            new Querys
            {
                PK_Query = 13,
                Query = @"
                CREATE TABLE CTL_Clientes_DireccionEntrega (
                  PK_Direccion_Entrega INTEGER        PRIMARY KEY,
                  FK_Cliente           BIGINT         NOT NULL,
                  Calle                NVARCHAR (200) NOT NULL,
                  Colonia              NVARCHAR (150) NOT NULL,
                  No_Exterior          NVARCHAR (5)   NOT NULL,
                  No_Interior          NVARCHAR (5),
                  Entre_Calles         NVARCHAR (200),
                  Observaciones        NVARCHAR (200) 
              );
              "
            },
            #endregion
            #region Query: 14
            new Querys
            {
                PK_Query = 14,
                Query = @"
                PRAGMA foreign_keys = 0;

                CREATE TABLE sqlitestudio_temp_table AS SELECT *
                                                          FROM CTL_Clientes_DireccionEntrega;

                DROP TABLE CTL_Clientes_DireccionEntrega;

                CREATE TABLE CTL_Clientes_DireccionEntrega (
                    PK_Direccion_Entrega INTEGER        PRIMARY KEY,
                    FK_Cliente           BIGINT         NOT NULL,
                    Calle                NVARCHAR (200) NOT NULL,
                    Colonia              NVARCHAR (150) NOT NULL,
                    No_Exterior          NVARCHAR (5)   NOT NULL,
                    No_Interior          NVARCHAR (5),
                    Entre_Calles         NVARCHAR (200),
                    Observaciones        NVARCHAR (200),
                    Activo               BIT            NOT NULL
                                                        DEFAULT (1),
                    Resync               BIT            NOT NULL
                                                        DEFAULT (0) 
                );

                INSERT INTO CTL_Clientes_DireccionEntrega (
                                                              PK_Direccion_Entrega,
                                                              FK_Cliente,
                                                              Calle,
                                                              Colonia,
                                                              No_Exterior,
                                                              No_Interior,
                                                              Entre_Calles,
                                                              Observaciones
                                                          )
                                                          SELECT PK_Direccion_Entrega,
                                                                 FK_Cliente,
                                                                 Calle,
                                                                 Colonia,
                                                                 No_Exterior,
                                                                 No_Interior,
                                                                 Entre_Calles,
                                                                 Observaciones
                                                            FROM sqlitestudio_temp_table;

                DROP TABLE sqlitestudio_temp_table;

                PRAGMA foreign_keys = 1;
          "
            },
            #endregion
            #region Query: 15
            new Querys
            {
                // Columnas que PointSync lee como números no nulos (Local_*): NOT NULL DEFAULT 0
                PK_Query = 15,
                Query = @"
                PRAGMA foreign_keys = 0;
                CREATE TABLE sqlitestudio_temp_table AS SELECT * FROM CTL_Empleados; DROP TABLE CTL_Empleados; CREATE TABLE CTL_Empleados (PK_Empleado INTEGER PRIMARY KEY, FK_Sucursal BIGINT, Codigo NVARCHAR (50), Nombre NVARCHAR (250) NOT NULL, Apellidos NVARCHAR (250) NOT NULL DEFAULT '', FK_Puesto BIGINT NOT NULL DEFAULT 0, H_Entrada NVARCHAR (20), H_Salida NVARCHAR (20), HC_Inicio NVARCHAR (20), HC_Fin NVARCHAR (20), Nivel_autorizacion INT NOT NULL DEFAULT 2, solo_codigo BIT NOT NULL DEFAULT 0, crypt_briometric BLOB, codigo_autorizacion INT, Activo BIT NOT NULL DEFAULT 1, max_desc FLOAT NOT NULL DEFAULT 0, foto BLOB, fecha_registro DATETIME, fecha_baja DATETIME, Resync BIT NOT NULL DEFAULT 0); INSERT INTO CTL_Empleados (PK_Empleado, FK_Sucursal, Codigo, Nombre, Apellidos, FK_Puesto, H_Entrada, H_Salida, HC_Inicio, HC_Fin, Nivel_autorizacion, solo_codigo, crypt_briometric, codigo_autorizacion, Activo, max_desc, foto, fecha_registro, fecha_baja, Resync) SELECT PK_Empleado, FK_Sucursal, Codigo, Nombre, Apellidos, IFNULL(FK_Puesto, 0), H_Entrada, H_Salida, HC_Inicio, HC_Fin, Nivel_autorizacion, solo_codigo, crypt_briometric, codigo_autorizacion, Activo, max_desc, foto, fecha_registro, fecha_baja, Resync FROM sqlitestudio_temp_table; DROP TABLE sqlitestudio_temp_table;
                CREATE TABLE sqlitestudio_temp_table AS SELECT * FROM CLT_Clientes; DROP TABLE CLT_Clientes; CREATE TABLE CLT_Clientes (PK_CLIENTE INTEGER PRIMARY KEY, Membresia NVARCHAR (50), Nombre NVARCHAR (250) NOT NULL, Apellidos NVARCHAR (250), FK_Sexo BIGINT NOT NULL DEFAULT 0, Fecha_nacimiento DATETIME, FK_tipo_membresia BIGINT NOT NULL DEFAULT 0, Cliente_credito BIT NOT NULL DEFAULT 0, limite_credito FLOAT NOT NULL DEFAULT 0, dias_credito INT NOT NULL DEFAULT 0, Saldo FLOAT NOT NULL DEFAULT 0, Puntos FLOAT NOT NULL DEFAULT 0, Fecha_registro DATETIME, Fecha_ult_visita DATETIME, Activo BIT NOT NULL DEFAULT 1, Email NVARCHAR (250), Telefono1 NVARCHAR (50), Telefono2 NVARCHAR (50), Direccion1 NVARCHAR (500), Direccion2 NVARCHAR (500), cp NVARCHAR (10), FK_Ciudad BIGINT NOT NULL DEFAULT 0, Facebook_id NVARCHAR (250), Twitter NVARCHAR (250), registrado BIT NOT NULL DEFAULT 0, req_actualizar BIT NOT NULL DEFAULT 0, observaciones NVARCHAR (2147483647), FK_Estado BIGINT NOT NULL DEFAULT 0, FK_Pais BIGINT NOT NULL DEFAULT 0, ret_iva BIT NOT NULL DEFAULT 0, FK_tipo_pago_pred BIGINT, Credito_actual FLOAT NOT NULL DEFAULT 0, Resync BIT NOT NULL DEFAULT 0); INSERT INTO CLT_Clientes (PK_CLIENTE, Membresia, Nombre, Apellidos, FK_Sexo, Fecha_nacimiento, FK_tipo_membresia, Cliente_credito, limite_credito, dias_credito, Saldo, Puntos, Fecha_registro, Fecha_ult_visita, Activo, Email, Telefono1, Telefono2, Direccion1, Direccion2, cp, FK_Ciudad, Facebook_id, Twitter, registrado, req_actualizar, observaciones, FK_Estado, FK_Pais, ret_iva, FK_tipo_pago_pred, Credito_actual, Resync) SELECT PK_CLIENTE, Membresia, Nombre, Apellidos, IFNULL(FK_Sexo, 0), Fecha_nacimiento, IFNULL(FK_tipo_membresia, 0), Cliente_credito, limite_credito, dias_credito, Saldo, Puntos, Fecha_registro, Fecha_ult_visita, Activo, Email, Telefono1, Telefono2, Direccion1, Direccion2, cp, IFNULL(FK_Ciudad, 0), Facebook_id, Twitter, registrado, req_actualizar, observaciones, IFNULL(FK_Estado, 0), IFNULL(FK_Pais, 0), ret_iva, FK_tipo_pago_pred, Credito_actual, Resync FROM sqlitestudio_temp_table; DROP TABLE sqlitestudio_temp_table;
                CREATE TABLE sqlitestudio_temp_table AS SELECT * FROM VTS_DIAS_LABORALES; DROP TABLE VTS_DIAS_LABORALES; CREATE TABLE VTS_DIAS_LABORALES (PK_DIA INTEGER PRIMARY KEY AUTOINCREMENT, fecha_hora DATETIME NOT NULL, fecha_hora_cierre DATETIME, abierto BIT NOT NULL DEFAULT 1, FK_Sucursal BIGINT NOT NULL DEFAULT 0, FK_EMPLEADO BIGINT NOT NULL, Synced BOOLEAN NOT NULL DEFAULT 0, RPK_DIA BIGINT, Resync BOOLEAN NOT NULL DEFAULT 0); INSERT INTO VTS_DIAS_LABORALES (PK_DIA, fecha_hora, fecha_hora_cierre, abierto, FK_Sucursal, FK_EMPLEADO, Synced, RPK_DIA, Resync) SELECT PK_DIA, fecha_hora, fecha_hora_cierre, abierto, IFNULL(FK_Sucursal, 0), FK_EMPLEADO, Synced, RPK_DIA, Resync FROM sqlitestudio_temp_table; DROP TABLE sqlitestudio_temp_table;
                CREATE TABLE sqlitestudio_temp_table AS SELECT * FROM VTS_Jornadas; DROP TABLE VTS_Jornadas; CREATE TABLE VTS_Jornadas (PK_Jornada INTEGER PRIMARY KEY AUTOINCREMENT, FK_dia BIGINT NOT NULL, fecha_hora_inicio DATETIME NOT NULL, fecha_hora_cierre DATETIME, n_jornada_dia INT NOT NULL, fondo_caja FLOAT NOT NULL DEFAULT 0, abierta BIT NOT NULL DEFAULT 1, FK_Empleado BIGINT NOT NULL, Synced BOOLEAN NOT NULL DEFAULT 0, RPK_Jornada BIGINT, LFK_dia BIGINT NOT NULL DEFAULT 0, Resync BOOLEAN NOT NULL DEFAULT 0); INSERT INTO VTS_Jornadas (PK_Jornada, FK_dia, fecha_hora_inicio, fecha_hora_cierre, n_jornada_dia, fondo_caja, abierta, FK_Empleado, Synced, RPK_Jornada, LFK_dia, Resync) SELECT PK_Jornada, FK_dia, fecha_hora_inicio, fecha_hora_cierre, n_jornada_dia, fondo_caja, abierta, FK_Empleado, Synced, RPK_Jornada, IFNULL(LFK_dia, 0), Resync FROM sqlitestudio_temp_table; DROP TABLE sqlitestudio_temp_table;
                CREATE TABLE sqlitestudio_temp_table AS SELECT * FROM LEC_Medidores; DROP TABLE LEC_Medidores; CREATE TABLE LEC_Medidores (PK_Medidor INTEGER PRIMARY KEY, FK_Sucursal BIGINT NOT NULL DEFAULT 0, FK_Tipo_Lectura BIGINT NOT NULL, Nombre NVARCHAR (250) NOT NULL, Descripcion NVARCHAR (500), Contador_act BIGINT NOT NULL DEFAULT 0, Activo BIT NOT NULL DEFAULT 1, Ult_Registro DATETIME, Resync BOOLEAN NOT NULL DEFAULT 0); INSERT INTO LEC_Medidores (PK_Medidor, FK_Sucursal, FK_Tipo_Lectura, Nombre, Descripcion, Contador_act, Activo, Ult_Registro, Resync) SELECT PK_Medidor, IFNULL(FK_Sucursal, 0), FK_Tipo_Lectura, Nombre, Descripcion, Contador_act, Activo, Ult_Registro, Resync FROM sqlitestudio_temp_table; DROP TABLE sqlitestudio_temp_table;
                PRAGMA foreign_keys = 1;
                "
            }
            #endregion
        };

    }
}
