namespace DORVIMEX.ARSystem
{
}
