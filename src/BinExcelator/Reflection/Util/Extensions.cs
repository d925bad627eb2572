namespace Extension
{
    public enum ReflectionFlags  { None = 0, Private = 1, Public = 2, BaseClass = 4, All = 7, }
}
