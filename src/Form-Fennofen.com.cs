namespace Obsalin
{
    public partial class FrmGalviRo : FrmWithCallBack
    {
    }
}
