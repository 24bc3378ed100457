namespace cyleTec.DomainModels.Commerce
{
}
