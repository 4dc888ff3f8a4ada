-- Catalog escolar: what the exam screen reads and writes, in schema dbo.
CREATE SCHEMA dbo;

CREATE TABLE dbo.facultad (
    id_dependencia varchar(10) PRIMARY KEY,
    nombre varchar(150) NOT NULL,
    parcialesxmateria smallint NOT NULL DEFAULT 0
);

CREATE TABLE dbo.tipos_examen (
    clave_tipo_examen int PRIMARY KEY,
    nombre varchar(60) NOT NULL
);

-- School periods, and the months open for exams of each type in a period.
CREATE TABLE dbo.ciclos (
    clave_ciclo_escolar varchar(10) NOT NULL,
    periodo varchar(5) NOT NULL,
    descripcion varchar(60) NOT NULL,
    PRIMARY KEY (clave_ciclo_escolar, periodo)
);

CREATE TABLE dbo.meses_examen (
    clave_tipo_examen int NOT NULL REFERENCES dbo.tipos_examen,
    clave_ciclo_escolar varchar(10) NOT NULL,
    periodo varchar(5) NOT NULL,
    mes int NOT NULL CHECK (mes BETWEEN 1 AND 12),
    PRIMARY KEY (clave_tipo_examen, clave_ciclo_escolar, periodo, mes),
    FOREIGN KEY (clave_ciclo_escolar, periodo) REFERENCES dbo.ciclos
);

CREATE TABLE dbo.materias (
    clave_materia int PRIMARY KEY,
    clave_habitat varchar(10) NOT NULL,
    nombre_materia varchar(120) NOT NULL
);

CREATE TABLE dbo.profesores (
    rpe_profesor int PRIMARY KEY,
    nombre_profesor varchar(120) NOT NULL
);

CREATE TABLE dbo.carreras (
    clave_carrera varchar(10) PRIMARY KEY,
    nombre_corto_carrera varchar(30) NOT NULL
);

CREATE TABLE dbo.materias_plan_estudio (
    clave_materia int NOT NULL REFERENCES dbo.materias,
    clave_carrera varchar(10) NOT NULL REFERENCES dbo.carreras,
    clave_plan_estudios int NOT NULL,
    PRIMARY KEY (clave_materia, clave_carrera, clave_plan_estudios)
);

-- Exam groups, with the payment-order number and the final record's folio and date.
CREATE TABLE dbo.grupos_examen (
    clave_tipo_examen int NOT NULL REFERENCES dbo.tipos_examen,
    clave_ciclo_escolar varchar(10) NOT NULL,
    periodo varchar(5) NOT NULL,
    mes int NOT NULL,
    clave_materia int NOT NULL REFERENCES dbo.materias,
    clave_grupo varchar(5) NOT NULL,
    rpe_profesor int NOT NULL REFERENCES dbo.profesores,
    clave_carrera varchar(10) NOT NULL REFERENCES dbo.carreras,
    nivel smallint NOT NULL DEFAULT 1,
    clave_plan_estudios int,
    clave_grupo_inscripcion varchar(5) NOT NULL DEFAULT '',
    fecha_examen timestamp NOT NULL,
    clave_salon varchar(10) NOT NULL DEFAULT '',
    orden_pago int,
    numero_acta int,
    fecha_acta date,
    PRIMARY KEY (clave_tipo_examen, clave_ciclo_escolar, periodo, mes, clave_materia, clave_grupo)
);

-- The students examined in each exam group.
CREATE TABLE dbo.alumnos_examen (
    clave_tipo_examen int NOT NULL,
    clave_ciclo_escolar varchar(10) NOT NULL,
    periodo varchar(5) NOT NULL,
    mes int NOT NULL,
    clave_materia int NOT NULL,
    clave_grupo varchar(5) NOT NULL,
    clave_alumno int NOT NULL,
    nombre_alumno varchar(120) NOT NULL,
    calificacion smallint,
    usuario_captura varchar(30),
    pagado boolean NOT NULL DEFAULT false,
    PRIMARY KEY (clave_tipo_examen, clave_ciclo_escolar, periodo, mes, clave_materia, clave_grupo, clave_alumno),
    FOREIGN KEY (clave_tipo_examen, clave_ciclo_escolar, periodo, mes, clave_materia, clave_grupo) REFERENCES dbo.grupos_examen
);

-- Rows of the table-valued parameter of SIAE_BG_ObtenerActas.
CREATE TYPE dbo.ListadoGruposType AS (clave_materia varchar(10), clave_grupo varchar(5));

-- Folio and date (dd/mm/yyyy) of the final record of each listed group that has one.
CREATE FUNCTION dbo.SIAE_BG_ObtenerActas(ListadoGrupos dbo.ListadoGruposType[], Ciclo varchar, Periodo varchar, TipoActa int, MesRegularizacion int)
RETURNS TABLE (clave_materia int, clave_grupo varchar, numero_acta_titulo int, fecha_acta_titulo text, numero_acta_regu int, fecha_acta_regu text)
LANGUAGE sql STABLE AS $$
    SELECT g.clave_materia, g.clave_grupo,
           CASE WHEN $4 = 3 THEN g.numero_acta END, CASE WHEN $4 = 3 THEN to_char(g.fecha_acta, 'DD/MM/YYYY') END,
           CASE WHEN $4 = 4 THEN g.numero_acta END, CASE WHEN $4 = 4 THEN to_char(g.fecha_acta, 'DD/MM/YYYY') END
    FROM dbo.grupos_examen g
    JOIN unnest($1) l ON l.clave_materia = g.clave_materia::varchar AND l.clave_grupo = g.clave_grupo
    WHERE g.clave_ciclo_escolar = $2 AND g.periodo = $3 AND g.clave_tipo_examen = $4
      AND ($5 IS NULL OR g.mes = $5) AND g.numero_acta IS NOT NULL
$$;

INSERT INTO dbo.tipos_examen (clave_tipo_examen, nombre) VALUES
    (3, 'Título'), (4, 'Regularización'), (5, 'Derecho de Pasantía');
