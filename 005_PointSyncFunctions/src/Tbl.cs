namespace PointSyncFunctions
{
    public static class Tbl
    {
        public const string CHK_Asistencia_BKL = "CHK_Asistencia_BKL";
        public const string CHK_Configuraciones = "CHK_Configuraciones";
        public const string CTL_Categorias_productos = "CTL_Categorias_productos";
        public const string CTL_Ciudades = "CTL_Ciudades";
        public const string CTL_Empleados = "CTL_Empleados";
        public const string CTL_Estados = "CTL_Estados";
        public const string CTL_Familias_productos = "CTL_Familias_productos";
        public const string CTL_Impuestos = "CTL_Impuestos";
        public const string CTL_Listas_Precios = "CTL_Listas_Precios";
        public const string CTL_Mesas = "CTL_Mesas";
        public const string CTL_Niveles = "CTL_Niveles";
        public const string CTL_Paises = "CTL_Paises";
        public const string CTL_Precios = "CTL_Precios";
        public const string CTL_Precios_clientes_rel = "CTL_Precios_clientes_rel";
        public const string CTL_Precios_mayoreo = "CTL_Precios_mayoreo";
        public const string CTL_Productos = "CTL_Productos";
        public const string CTL_Productos_impuestos = "CTL_Productos_impuestos";
        public const string CTL_Promos = "CTL_Promos";
        public const string CTL_Puestos = "CTL_Puestos";
        public const string CTL_Sexo = "CTL_Sexo";
        public const string CTL_Ticket = "CTL_Ticket";
        public const string CTL_Tipos_membresias = "CTL_Tipos_membresias";
        public const string CTL_Tipos_notas = "CTL_Tipos_notas";
        public const string CTL_Tipos_pagos = "CTL_Tipos_pagos";
        public const string CTL_Unidades = "CTL_Unidades";
        public const string INV_Devoluciones = "INV_Devoluciones";
        public const string INV_Devoluciones_BKL = "INV_Devoluciones_BKL";
        public const string LEC_Medidores = "LEC_Medidores";
        public const string LEC_Mermas_BKL = "LEC_Mermas_BKL";
        public const string LEC_Registros = "LEC_Registros";
        public const string LEC_Registros_detalle = "LEC_Registros_detalle";
        public const string LEC_Tipo_Lectura = "LEC_Tipo_Lectura";
        public const string NAV_Pantallas = "NAV_Pantallas";
        public const string RET_Pagos_Efectivo = "RET_Pagos_Efectivo";
        public const string RET_Retiros = "RET_Retiros";
        public const string SYS_Tipo_Persona = "SYS_Tipo_Persona";
        public const string SYS_Tipo_RegimenFiscal = "SYS_Tipo_RegimenFiscal";
        public const string SYS_Tipos_Documentos = "SYS_Tipos_Documentos";
        public const string SYS_Tipos_promos = "SYS_Tipos_promos";
        public const string SYS_Tipos_recompensas = "SYS_Tipos_recompensas";
        public const string SYS_Uso_cfdi = "SYS_Uso_cfdi";
        public const string VTS_Anticipos = "VTS_Anticipos";
        public const string VTS_Cotizaciones = "VTS_Cotizaciones";
        public const string VTS_DIAS_LABORALES = "VTS_DIAS_LABORALES";
        public const string VTS_Jornadas = "VTS_Jornadas";
        public const string VTS_Notas = "VTS_Notas";
        public const string VTS_Notas_detalle = "VTS_Notas_detalle";
        public const string VTS_Notas_detalle_descuentos = "VTS_Notas_detalle_descuentos";
        public const string VTS_Notas_pagos = "VTS_Notas_pagos";
        public const string VTS_Precios_ajustes = "VTS_Precios_ajustes";
    }
}
