/*
 * Converts IDto messages to XML text and back with XmlSerializer, keeping one serializer per type
 * in a static dictionary that all calls share. Serialize takes the serializer from the message's
 * runtime type. Deserialize has only a type name, so on a cache miss it creates an instance of
 * that name to reach its Type. Both paths build and cache the serializer in GetSerializer(Type).
 * Failures are logged as fatal and end in an empty string or null rather than an exception.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Dto;
using NLog;

namespace PInvoke
{
    internal class MessageSerializer
    {
        /// <summary>
        /// The keys are Type.ToString() values, such as Dto.CDtoStatus; the string overload looks
        /// up the name it receives, so it only hits the cache when callers pass that same full
        /// form.
        /// </summary>
        private static readonly IDictionary<string, XmlSerializer> Serializers = new Dictionary<string, XmlSerializer>();
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// On a miss, an instance is created so its Type can be reached; a result that is not an
        /// IDto is logged and gives null, and a name that cannot be loaded throws to the caller.
        /// </summary>
        private static XmlSerializer GetSerializer(string type)
        {
            if (!Serializers.ContainsKey(type))
            {
                var obj = Activator.CreateInstance(null, type).Unwrap();
                var dto = obj as IDto;
                if (dto != null)
                {
                    return GetSerializer(dto.GetType());
                }

                Logger.Fatal("Es konnte keine Objekt erstellt werden! " + type);
                return null;
            }

            return Serializers[type];
        }

        private static XmlSerializer GetSerializer(IDto message)
        {
            if (message == null)
            {
                Logger.Fatal("Objekt = null und Type kann nicht ermittelt werden!");
                return null;
            }

            return GetSerializer(message.GetType());
        }

        internal static XmlSerializer GetSerializer(Type type)
        {
            XmlSerializer serializer = null;
            if (!Serializers.ContainsKey(type.ToString()))
            {
                try
                {
                    // FromTypes returns one serializer for each type passed, so index 0 belongs to
                    // this type; the constructor is only used when the result is empty.
                    var sers = XmlSerializer.FromTypes(new[] { type });

                    serializer = sers.Any() ? sers[0] : new XmlSerializer(type);

                    Serializers.Add(type.ToString(), serializer); // Serializer in Liste einfügen
                }
                catch (Exception ex)
                {
                    // A failed build is logged and nothing is cached, so this call returns null
                    // and the next request for the type tries again.
                    Logger.Fatal(ex);
                }
            }
            else
            {
                serializer = Serializers[type.ToString()];
            }

            return serializer;
        }

        /// <summary>
        /// Returns empty text for a null message or for any exception, including one caused by a
        /// serializer that could not be built; measurementOfTime times only the Serialize call, not
        /// the lookup.
        /// </summary>
        public static string Serialize(IDto messageToSerialize, bool measurementOfTime = false)
        {
            if (messageToSerialize == null)
            {
                Logger.Fatal("Nachricht ist leer!");
                return string.Empty;
            }
            Stopwatch watch = null;
            if (measurementOfTime)
            {
                watch = new Stopwatch();
            }

            var messageText = string.Empty;
            try
            {
                var serializer = GetSerializer(messageToSerialize);

                if (measurementOfTime)
                {
                    watch.Reset();
                    watch.Start();
                }

                // StringWriter reports UTF-16 as its encoding, so the XML declaration in the
                // returned text names utf-16.
                using (TextWriter stringWriter = new StringWriter())
                {
                    serializer.Serialize(stringWriter, messageToSerialize);

                    messageText = stringWriter.ToString();
                }
            }
            catch (Exception ex)
            {
                Logger.Fatal(ex);
            }

            if (measurementOfTime)
            {
                watch.Stop();

                Console.WriteLine();
                Console.WriteLine(@"+=======================================+");
                Console.WriteLine(@"Serializer C# benötigte Zeit: {0:F3} ms", watch.Elapsed.TotalMilliseconds);
                Console.WriteLine(@"+=======================================+");
                Console.WriteLine();
            }

            return messageText;
        }

        /// <summary>
        /// type must be in the Type.ToString() form used as the cache key; the result is null for
        /// empty text, an unknown or non-IDto type, malformed XML, or a root element that does not
        /// match the type.
        /// </summary>
        public static IDto Deserialize(string type, string message, bool measurementOfTime = false)
        {
            // Leerer text kann nicht deserialisiert werden
            if (string.IsNullOrEmpty(message))
            {
                return null;
            }

            Stopwatch watch = null;
            if (measurementOfTime)
            {
                watch = new Stopwatch();
            }

            IDto messageResult = null;
            try
            {
                var serializer = GetSerializer(type);

                if (measurementOfTime)
                {
                    watch.Reset();
                    watch.Start();
                }

                using (TextReader stringReader = new StringReader(message))
                {
                    // deserialisieren
                    var messageObject = serializer.Deserialize(stringReader);

                    // wenn richtiges Objekt
                    if (messageObject is IDto)
                    {
                        // interface Cast
                        messageResult = messageObject as IDto;
                    }
                    else
                    {
                        Logger.Fatal("Objekt ist nicht vom Typ IDto!");
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Fatal(ex);
            }

            if (measurementOfTime)
            {
                watch.Stop();

                Console.WriteLine();
                Console.WriteLine(@"+=======================================+");
                Console.WriteLine(@"Deserializer C# benötigte Zeit: {0:F3} ms", watch.Elapsed.TotalMilliseconds);
                Console.WriteLine(@"*******************************************");
                Console.WriteLine();
            }
            return messageResult;
        }
    }
}
