namespace Tourism.STD.Models.Features
{
}
