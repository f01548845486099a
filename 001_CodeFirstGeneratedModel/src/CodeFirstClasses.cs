namespace CodeFirstGeneratedModel
{
}
