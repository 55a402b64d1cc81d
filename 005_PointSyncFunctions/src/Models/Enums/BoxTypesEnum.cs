namespace PointSyncFunctions.Models.Enums
{
    //El valor entero es el FK_Tipo_Navegacion de la caja (NAV_Diseño)
    public enum BoxTypesEnum
    {
        Monitor = 1
    }
}
