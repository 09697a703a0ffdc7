namespace Brarovo.Transfer
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Reflection;
    using System.Xml.Serialization;
    using Brarovo.Framework.Common;
    using Brarovo.Framework.Common.Crypto;
    using Brarovo.Framework.Xml;
    using Brarovo.Common.Extensions;


    
    /// <summary>
    /// Базовый класс для настроек импорта
    /// </summary>
    /// <typeparam name="T">Тип конечного класса настроек</typeparam>
    public abstract class BaseSettings<T> : IBaseSettings where T : class, new()
    {
        #region Константы
        /// <summary>
        /// Категория, которой принадлежат настройки подключения к серверу.
        /// </summary>
        private const string CommonCategory = "1. Подключение";
        #endregion Константы

        #region Поля и свойства
        /// <summary>
        /// SINGLETON. Default LogWrapper.
        /// </summary>
        private static readonly LogWrapper logWrapper = new LogWrapper(typeof(BaseSettings<T>));

        /// <summary>
        /// Путь к файлу настроек
        /// </summary>
        private static string configPath;

        /// <summary>
        /// Static members, Instance included, exist once per closed type T, so each settings class
        /// keeps its own file path, key and singleton.
        /// </summary>
        protected static log4net.ILog Log
        {
            get { return logWrapper.Log; }
        }

        /// <summary>
        /// Конфиг (синглтон)
        /// </summary>
        public static T Instance;

        /// <summary>
        /// Шифратор для паролей
        /// </summary>
        private static DESCrypter crypter;
        #endregion Поля и свойства

        #region Конструкторы и инициализация
        /// <summary>
        /// Инициализация по умолчанию
        /// </summary>
        protected BaseSettings()
        {
            // Defaults for a fresh instance. Values read from the settings file replace them on
            // load.
            ServerRmsUrl = "http://127.0.0.1:8080/brarovo";
            ServerRmsLogin = "admin";
        }
        #endregion Конструкторы и инициализация

        #region общие переопределение для реализации IBaseSettings
        /// <summary>
        /// Адрес сервера RMS
        /// </summary>
        [Category(CommonCategory)]
        public string ServerRmsUrl
        {
            get;set;
        }

        /// <summary>
        /// Логин администратора RMS
        /// </summary>
        [Category(CommonCategory)]
        public string ServerRmsLogin
        {
            get;set;
        }
        /// <summary>
        /// Зашифрованный пароль администратора RMS
        /// </summary>
        [XmlElement("PasswordCypted")]
        [Browsable(false)]
        public string PasswordCypted
        {
            // Only this encrypted form is serialized; the plain password is XmlIgnore. An empty
            // password never touches crypter. A non-empty one needs Initialize to have set crypter
            // first.
            get { return !string.IsNullOrEmpty(ServerRmsPassword) ? Convert.ToBase64String(crypter.EncryptData(System.Text.Encoding.UTF8.GetBytes(ServerRmsPassword))) : string.Empty; }
            set { ServerRmsPassword = string.IsNullOrEmpty(value) ? string.Empty : System.Text.Encoding.UTF8.GetString(crypter.DecryptData(Convert.FromBase64String(value))); }
        }
        /// <summary>
        /// Пароль администратора RMS
        /// </summary>
        [XmlIgnore]
        [Category(CommonCategory)]
        [PasswordPropertyText(true)]
        public string ServerRmsPassword
        {
            get;
            set;
        }
        #endregion общие переопределение для реализации IBaseSettings

        #region Методы

        #region Методы работы по отдельности
        /// <summary>
        /// Must run before LoadInstance, Save or Exist, since it sets configPath and crypter. The
        /// file lives next to the executing assembly.
        /// </summary>
        protected static void Initialize(string configName, string desKey)
        {
            //определяем директорию для хранения конфигов
            string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
            if (!Directory.Exists(path)) //папку конфигов создаем если нету
            {
                Directory.CreateDirectory(path);
            }

            configPath = Path.Combine(path, configName);

            crypter = new DESCrypter();
            // Ключ должен быть строго 8 байт. (Информацию о не стойком ключе см. в DESCrypter)
            if (desKey.Length > 8)
            {
                desKey = desKey.Substring(0, 8);
            }
            else if (desKey.Length < 8)
            {
                desKey = desKey.PadLeft(8, '0');
            }

            DesSettings desSettings = new DesSettings { Key = System.Text.Encoding.UTF8.GetBytes(desKey) };
            crypter.Settings = desSettings;

            LoadInstance();
        }

        public bool Exist()
        {
            return File.Exists(configPath);
        }
        
        public static void LoadInstance()
        {
            ObjectStateSaver.LoadObjectState(configPath, ref Instance);

            // No file or a failed load leaves Instance null, so a new T with constructor defaults
            // is used instead.
            if (Instance == null) Instance = new T();
        }
        
        public T GetCopy()
        {
            // Shallow copy: reference-type members are shared with the original.
            return (T)MemberwiseClone();
        }

        /// <summary>
        /// Сохраняет инстанцию в файл
        /// </summary>
        public static void Save(T settings)
        {
            // Failure throws instead of returning false, so callers cannot miss a lost save.
            if (!ObjectStateSaver.SaveObjectState(configPath, settings))
                throw new BrarovoException("Failed save: " + configPath);
        }

        public void Save()
        {
            if (!ObjectStateSaver.SaveObjectState(configPath, this))
                throw new BrarovoException("Failed save: " + configPath);
        }
        #endregion Методы работы по отдельности

        #endregion Методы
        
    }
}
