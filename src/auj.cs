public class auj
{
}
