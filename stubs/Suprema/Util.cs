// Sustituto de la clase Util del SDK BioStar 2 de Suprema, escrito a partir de lo que usa src/:
// estructuras en ceros con sus arreglos ya reservados, bytes a estructura y fecha a tiempo Unix.
using System;
using System.Runtime.InteropServices;

namespace Suprema
{
    public static class Util
    {
        static readonly DateTime origen = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        // Estructura en ceros: los arreglos ByValArray quedan del tamaño de su SizeConst
        public static T AllocateStructure<T>()
        {
            return ConvertTo<T>(new byte[Marshal.SizeOf(typeof(T))]);
        }

        public static T[] AllocateStructureArray<T>(int numElements)
        {
            T[] arreglo = new T[numElements];
            for (int i = 0; i < numElements; i++) arreglo[i] = AllocateStructure<T>();
            return arreglo;
        }

        public static T ConvertTo<T>(byte[] bytes)
        {
            GCHandle h = GCHandle.Alloc(bytes, GCHandleType.Pinned);
            try { return (T)Marshal.PtrToStructure(h.AddrOfPinnedObject(), typeof(T)); }
            finally { h.Free(); }
        }

        // Segundos desde 1970-01-01 UTC (una fecha sin tipo se toma como local)
        public static double ConvertToUnixTimestamp(DateTime date)
        {
            return Math.Floor((date.ToUniversalTime() - origen).TotalSeconds);
        }

        // Auxiliares del sustituto: estructura a bytes y arreglo de tamaño fijo relleno con ceros
        internal static byte[] ABytes<T>(T estructura)
        {
            byte[] bytes = new byte[Marshal.SizeOf(typeof(T))];
            GCHandle h = GCHandle.Alloc(bytes, GCHandleType.Pinned);
            try { Marshal.StructureToPtr(estructura, h.AddrOfPinnedObject(), false); }
            finally { h.Free(); }
            return bytes;
        }

        internal static byte[] Relleno(byte[] bytes, int tamano)
        {
            byte[] r = new byte[tamano];
            if (bytes != null) Array.Copy(bytes, r, Math.Min(tamano, bytes.Length));
            return r;
        }
    }
}
