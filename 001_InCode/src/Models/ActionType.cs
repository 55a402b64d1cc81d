/*
 * Kinds of button action; uc_NavyButton raises one event for each kind except none.
 */
namespace Point_POS_Navy.Models
{
    public enum ActionType
    {
        none,
        resets,
        rewind,
        gotoScreen,
        addProduct,
        addtoList,
        sendList,
        finish
    }
}
