-- Catalog Actasescolar: the scanned evidence documents of each exam group, page by page.
CREATE SCHEMA dbo;

CREATE TABLE dbo.ListasActas_Calificaciones (
    clave_materia int NOT NULL,
    clave_grupo varchar(5) NOT NULL,
    clave_tipo_examen int NOT NULL,
    numero_parcial int NOT NULL,
    documento_probatorio bytea NOT NULL,
    clave_ciclo_escolar varchar(10) NOT NULL,
    periodo varchar(5) NOT NULL,
    tipo_documento varchar(5) NOT NULL,
    mes int NOT NULL,
    numero_pagina int NOT NULL,
    PRIMARY KEY (clave_materia, clave_grupo, clave_tipo_examen, numero_parcial, clave_ciclo_escolar, periodo, mes, numero_pagina)
);
