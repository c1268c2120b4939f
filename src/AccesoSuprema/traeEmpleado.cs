namespace AccesoSuprema
{
    /// <summary>
    /// Trae los datos del empleado indicado a la forma que lo pide
    /// </summary>
    public delegate void traeEmpleado(int ClaveEmpleado);
}
