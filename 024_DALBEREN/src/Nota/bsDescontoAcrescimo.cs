/*
 * Has no fields or methods; an instance holds nothing beyond object.
 */
namespace DALBEREN.Nota
{
    public class bsDescontoAcrescimo
    {
    }
}
