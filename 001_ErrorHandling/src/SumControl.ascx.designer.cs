namespace ErrorHandling
{


    public partial class SumControl
    {
    }
}
