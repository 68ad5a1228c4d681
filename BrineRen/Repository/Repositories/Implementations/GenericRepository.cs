using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BrineRen.Repository.Configuration;

namespace BrineRen.Repository.Repositories.Implementations
{
    /// <summary>
    /// Keeps the configurations of T as XML files in one folder, one file per configuration named
    /// by its GUID.
    /// </summary>
    public class GenericRepository<T>
        where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
    {
        private readonly string _folder;

        public GenericRepository(string folder)
        {
            _folder = folder;
        }

        /// <summary>
        /// Every configuration in the folder, ordered by name; none when the folder does not exist.
        /// </summary>
        public List<T> GetAll()
        {
            if (!Directory.Exists(_folder))
            {
                return new List<T>();
            }

            return Directory.GetFiles(_folder, "*.xml")
                .Select(file => new T().LoadFromXml(file))
                .OrderBy(x => x.ConfigurationName, StringComparer.CurrentCultureIgnoreCase)
                .ToList();
        }

        public List<IXmlConfiguration> GetConfigBaseInfo()
        {
            return GetAll().Cast<IXmlConfiguration>().ToList();
        }

        /// <summary>
        /// Writes the configuration; one without a GUID gets a new one first.
        /// </summary>
        public void Save(T configuration)
        {
            if (string.IsNullOrEmpty(configuration.GUID))
            {
                configuration.GUID = Guid.NewGuid().ToString();
            }

            Directory.CreateDirectory(_folder);
            configuration.SaveToXml(GetFileName(configuration.GUID));
        }

        public void Delete(string guid)
        {
            File.Delete(GetFileName(guid));
        }

        public void Rename(string guid, string newName)
        {
            T configuration = Load(guid);
            configuration.ConfigurationName = newName;
            Save(configuration);
        }

        /// <summary>
        /// Stores a copy of the saved configuration under a new GUID and the given name.
        /// </summary>
        public T Duplicate(string guid, string newName)
        {
            T copy = Load(guid);
            copy.GUID = Guid.NewGuid().ToString();
            copy.ConfigurationName = newName;
            Save(copy);
            return copy;
        }

        private T Load(string guid)
        {
            return new T().LoadFromXml(GetFileName(guid));
        }

        private string GetFileName(string guid)
        {
            return Path.Combine(_folder, guid + ".xml");
        }
    }
}
