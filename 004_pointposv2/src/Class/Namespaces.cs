// Escrito para la compilación: frm_notas_seleccionar (using welretec.Class) y frm_buscar_producto_standar
// (using welretec.Src) nombran espacios de nombres que no tienen ningún tipo en el primer commit.
namespace welretec.Class { }
namespace welretec.Src { }
