/*
 * A product button's tick flag, on and off sprite names and product code.
 */
using UnityEngine;

public class Checkbox : MonoBehaviour
{
    public bool @checked;
    public string checkedSprite;
    public string uncheckedSprite;
    public string productCode;
}
