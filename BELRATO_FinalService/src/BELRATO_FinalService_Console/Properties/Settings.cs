namespace BELRATO_FinalService_Console.Properties {
}
