public class RandomizedList<T>
{
}
