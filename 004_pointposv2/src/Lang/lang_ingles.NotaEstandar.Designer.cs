namespace welretec.Lang {
    internal partial class lang_ingles {
        
        internal static string uc_nota_estandar_contenedor_btn_nc {
            get {
                return ResourceManager.GetString("uc_nota_estandar_contenedor_btn_nc", resourceCulture);
            }
        }
        
        internal static string uc_nota_estandar_contenedor_btn_pagar {
            get {
                return ResourceManager.GetString("uc_nota_estandar_contenedor_btn_pagar", resourceCulture);
            }
        }
        
        internal static string uc_nota_estandar_contenedor_btn_proceso {
            get {
                return ResourceManager.GetString("uc_nota_estandar_contenedor_btn_proceso", resourceCulture);
            }
        }
        
        internal static string uc_nota_estandar_contenedor_btn_removerSeleccion {
            get {
                return ResourceManager.GetString("uc_nota_estandar_contenedor_btn_removerSeleccion", resourceCulture);
            }
        }
        
        internal static string uc_nota_estandar_contenedor_btn_up {
            get {
                return ResourceManager.GetString("uc_nota_estandar_contenedor_btn_up", resourceCulture);
            }
        }
        
        internal static string uc_nota_estandar_contenedor_metroButtonAplicarAnticipo {
            get {
                return ResourceManager.GetString("uc_nota_estandar_contenedor_metroButtonAplicarAnticipo", resourceCulture);
            }
        }
        
        internal static string uc_nota_estandar_contenedor_metroButtonDescuento {
            get {
                return ResourceManager.GetString("uc_nota_estandar_contenedor_metroButtonDescuento", resourceCulture);
            }
        }
        
        internal static string uc_nota_estandar_contenedor_metroButtonPromociones {
            get {
                return ResourceManager.GetString("uc_nota_estandar_contenedor_metroButtonPromociones", resourceCulture);
            }
        }
        
        internal static string uc_nota_estandar_dg_nota_cantidad {
            get {
                return ResourceManager.GetString("uc_nota_estandar_dg_nota_cantidad", resourceCulture);
            }
        }
        
        internal static string uc_nota_estandar_dg_nota_descuento {
            get {
                return ResourceManager.GetString("uc_nota_estandar_dg_nota_descuento", resourceCulture);
            }
        }
        
        internal static string uc_nota_estandar_dg_nota_importe {
            get {
                return ResourceManager.GetString("uc_nota_estandar_dg_nota_importe", resourceCulture);
            }
        }
        
        internal static string uc_nota_estandar_dg_nota_precio {
            get {
                return ResourceManager.GetString("uc_nota_estandar_dg_nota_precio", resourceCulture);
            }
        }
        
        internal static string uc_nota_estandar_dg_nota_producto {
            get {
                return ResourceManager.GetString("uc_nota_estandar_dg_nota_producto", resourceCulture);
            }
        }
        
        internal static string uc_nota_estandar_lbl_cantidad_lbl {
            get {
                return ResourceManager.GetString("uc_nota_estandar_lbl_cantidad_lbl", resourceCulture);
            }
        }
        
        internal static string uc_nota_estandar_lbl_cliente_lbl {
            get {
                return ResourceManager.GetString("uc_nota_estandar_lbl_cliente_lbl", resourceCulture);
            }
        }
        
        internal static string uc_nota_estandar_lbl_descuento_lbl {
            get {
                return ResourceManager.GetString("uc_nota_estandar_lbl_descuento_lbl", resourceCulture);
            }
        }
        
        internal static string uc_nota_estandar_lbl_impuestos_lbl {
            get {
                return ResourceManager.GetString("uc_nota_estandar_lbl_impuestos_lbl", resourceCulture);
            }
        }
        
        internal static string uc_nota_estandar_lbl_pagos_lbl {
            get {
                return ResourceManager.GetString("uc_nota_estandar_lbl_pagos_lbl", resourceCulture);
            }
        }
        
        internal static string uc_nota_estandar_lbl_pendiente_lbl {
            get {
                return ResourceManager.GetString("uc_nota_estandar_lbl_pendiente_lbl", resourceCulture);
            }
        }
        
        internal static string uc_nota_estandar_lbl_producto_lbl {
            get {
                return ResourceManager.GetString("uc_nota_estandar_lbl_producto_lbl", resourceCulture);
            }
        }
        
        internal static string uc_nota_estandar_lbl_subtotal_lbl {
            get {
                return ResourceManager.GetString("uc_nota_estandar_lbl_subtotal_lbl", resourceCulture);
            }
        }
        
        internal static string uc_nota_estandar_lbl_total_lbl {
            get {
                return ResourceManager.GetString("uc_nota_estandar_lbl_total_lbl", resourceCulture);
            }
        }
        
        internal static string uc_nota_estandar_ontenedor_metroButtonCancelarPago {
            get {
                return ResourceManager.GetString("uc_nota_estandar_ontenedor_metroButtonCancelarPago", resourceCulture);
            }
        }
    }
}
