namespace ListaMunicipios{
   using System;
   using System.Collections.Generic;

   /// <summary>
   /// Classe de lista de municipios
   /// </summary>
   [Serializable]
   public class Municipios{
      /// <summary>
      /// Lsita de municipios
      /// </summary>
      public List<Municipio> Itens = new List<Municipio>();
   }

   /// <summary>
   /// Classe de municipios
   /// </summary>
   [Serializable]
   public class Municipio{
      /// <summary>
      /// Identificador de municipio
      /// </summary>
      public int ID = 0;
      /// <summary>
      /// Codigo do municipio no IBGE
      /// </summary>
      public string CodIBGE = "";
      /// <summary>
      /// nome do municipio
      /// </summary>
      public string Nome = "";
      /// <summary>
      /// uf do municipio
      /// </summary>
      public string UF = "";
   }
}
