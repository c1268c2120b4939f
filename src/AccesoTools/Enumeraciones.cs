namespace AccesoTools
{
    public enum TipoProceso
    {
        Sincronizacion = 0,
        Test = 1,
        Registros = 2,
        Respaldo = 3,
        NoDefinido = -1
    }

    public enum TipoEjecucion
    {
        Manual = 0,
        Programada = 1
    }

    public enum StatusProceso
    {
        SinEjecutar = 0,
        Ok = 1,
        ConErrores = 2
    }

    public enum InformeStatus
    {
        Ok = 1,
        ConErrores = 2
    }

    public enum TipoEnvioInforme
    {
        Email,
        Twitter,
        Facebook
    }
}
