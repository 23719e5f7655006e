public class bh
{
}
