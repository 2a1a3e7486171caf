/*
 * Caches one opened WCF channel factory per endpoint configuration name and hands out opened
 * client channels made from it. GetChannel asks GetFactory for the cached factory, which is
 * rebuilt when missing or no longer Opened, then creates and opens a channel. The dictionary is
 * static in a generic class, so each closed type T keeps its own cache. The fault handlers close
 * faulted factories and channels, falling back to Abort when Close throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Runtime.Remoting.Channels;

namespace SampleMEFProxies
{
    public class ChannelManager<T> where T : IClientChannel
    {
        static IDictionary<string,ChannelFactory> factories = null;

        static ChannelManager()
        {
            factories = new Dictionary<string,ChannelFactory>();
        }
        public static T GetChannel(string endpointConfigurationName, string serviceURI)
        {
            ChannelFactory<T> factory = GetFactory(endpointConfigurationName, serviceURI);
            T result = factory.CreateChannel();
            // Subscribed before Open, so a fault raised while opening also reaches
            // Channel_Faulted.
            result.Faulted += Channel_Faulted;
            result.Open();
            return result;
        }
        public static T GetChannel(string endpointConfigurationName)
        {
            // An empty address makes GetFactory leave the factory's endpoint address as it is.
            return GetChannel(endpointConfigurationName, "");
        }

        public static ChannelFactory<T> GetFactory(string endpointName, string endpointURI)
        {
            ChannelFactory<T> retValue;

            // A null or empty name becomes the WCF wildcard configuration name "*", so all such
            // calls share one cache entry.
            string endpointConfigurationName = "*";

            if (!String.IsNullOrEmpty(endpointName))
                endpointConfigurationName = endpointName;

            // Lookup and insert happen under one lock, so two callers cannot both miss and both
            // call Add for the same key, which would throw.
            lock (factories)
            {
                // On a miss FirstOrDefault returns a default pair whose Value is null, so the cast
                // yields null.
                retValue = factories.FirstOrDefault(x => x.Key == endpointConfigurationName).Value as ChannelFactory<T>;

                if (retValue == null || retValue.State != CommunicationState.Opened)
                {                       
                        // A new factory is created on a miss, and replaces one that has faulted or
                        // been closed.
                        retValue = CreateFactoryInstance(endpointConfigurationName);
                        if (!factories.ContainsKey(endpointConfigurationName))
                            factories.Add(endpointConfigurationName, retValue);
                        else
                            factories[endpointConfigurationName] = retValue;
                }
            }
            
            // The address is set on the cached factory itself, outside the lock, so it stays on
            // that factory for later callers.
            if (retValue != null && !String.IsNullOrEmpty(endpointURI))
                    retValue.Endpoint.Address = new EndpointAddress(endpointURI);

            return retValue;

        }

        static ChannelFactory<T> CreateFactoryInstance(string endpointConfigurationName)
        {
            ChannelFactory<T> retValue = new ChannelFactory<T>(endpointConfigurationName);
            retValue.Faulted += Factory_Faulted;
            retValue.Open();
            return retValue;
        }

        static void Factory_Faulted(object sender, EventArgs args)
        {
            ChannelFactory<T> factory = sender as ChannelFactory<T>;
            try
            {
                factory.Close();

            }
            catch
            {
                factory.Abort();
            }
        }

        static void Channel_Faulted(object sender, EventArgs e)
        {
            T proxy = (T)sender;
            try
            {
                proxy.Close();
            }
            catch
            {
                proxy.Abort();
            }
        }


        /// <summary>
        /// This T is the method's own type parameter, hiding the class's T, hence the casts to
        /// IClientChannel. Abort runs in finally whether Close succeeds or throws, and a Close
        /// exception still propagates.
        /// </summary>
        public static void CloseChannel<T>(T channel)
        {
            if (channel == null)
            {
                return;
            }
            try
            {
                ((IClientChannel)channel).Close();
            }
            finally
            {
                ((IClientChannel)channel).Abort();
            }
        }
    }
}
