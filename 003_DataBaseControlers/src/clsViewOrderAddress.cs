/*
 * Holds a serializable delivery address attached to an order. It carries contact name, mobile,
 * phone and city code, state and city IDs, street address, postal code, location, a delivery
 * message and time, and an optional zone. All members are plain stored values; the two
 * constructors differ only in the starting values they give.
 */
using System;

namespace DataBaseControlers
{
    [Serializable]
    public class clsViewOrderAddress
    {
        /// <summary>
        /// Sets every member except CodeCity to an empty value: Guid.Empty, empty strings and zero
        /// IDs. CodeCity is not assigned, so it stays null. ZoneID becomes 0 rather than null.
        /// </summary>
        public clsViewOrderAddress()
        {
            AddressID = Guid.Empty;
            OrderID=Guid.Empty;
            FullName=string.Empty;
            Mobile=string.Empty;
            Phone = string.Empty;
            StateID=0;
            CityID=0;
            Address=string.Empty;
            PostalCode=string.Empty;
            Location=string.Empty;
            DeliveryMessage=string.Empty;
            DeliveryTime=string.Empty;
            ZoneID = 0;
            ZoneName = string.Empty;
        }
        /// <summary>
        /// pCodeCity sits between pMobile and pPhone, an order that differs from the property
        /// order, so positional callers must follow this list. pZoneID may be null and is stored as
        /// given.
        /// </summary>
        public clsViewOrderAddress(Guid pAddressID, Guid pOrderID,string pFullName,string pMobile
            , string pCodeCity,string pPhone
            , int pStateID, int pCityID,string pAddress,string pPostalCode,string pLocation
            , string pDeliveryMessage, string pDeliveryTime
            ,  long? pZoneID,string pZoneName)
        {
            AddressID = pAddressID;
            OrderID = pOrderID;
            FullName = pFullName;
            Mobile = pMobile;
            Phone = pPhone;
            CodeCity = pCodeCity;
            StateID = pStateID;
            CityID = pCityID;
            Address = pAddress;
            PostalCode = pPostalCode;
            Location = pLocation;
            DeliveryMessage = pDeliveryMessage;
            DeliveryTime = pDeliveryTime;
            ZoneID = pZoneID;
            ZoneName = pZoneName;
        }

        Guid addressID;
        public Guid AddressID
        {
            get { return addressID; }
            set { addressID = value; }
        }
        Guid orderID;
        public Guid OrderID
        {
            get { return orderID; }
            set { orderID = value; }
        }
        string fullName;
        public string FullName
        {
            get { return fullName; }
            set { fullName = value; }
        }
        string mobile;
        public string Mobile
        {
            get { return mobile; }
            set { mobile = value; }
        }
        string codeCity;
        public string CodeCity
        {
            get { return codeCity; }
            set { codeCity = value; }
        }
        string phone;
        public string Phone
        {
            get { return phone; }
            set { phone = value; }
        }
        int stateID;
        public int StateID
        {
            get { return stateID; }
            set { stateID = value; }
        }
        int cityID;
        public int CityID
        {
            get { return cityID; }
            set { cityID = value; }
        }
        string address;
        public string Address
        {
            get { return address; }
            set { address = value; }
        }
        string postalCode;
        public string PostalCode
        {
            get { return postalCode; }
            set { postalCode = value; }
        }
        string location;
        public string Location
        {
            get { return location; }
            set { location = value; }
        }
        string deliveryMessage;
        public string DeliveryMessage
        {
            get { return deliveryMessage; }
            set { deliveryMessage = value; }
        }
        string deliveryTime;
        public string DeliveryTime
        {
            get { return deliveryTime; }
            set { deliveryTime = value; }
        }
        /// <summary>
        /// Nullable, so it can be null or 0 depending on which constructor built the address; code
        /// that reads it should handle both.
        /// </summary>
        long? zoneID;
        public long? ZoneID
        {
            get { return zoneID; }
            set { zoneID = value; }
        }
        string zoneName;
        public string ZoneName
        {
            get { return zoneName; }
            set { zoneName = value; }
        }
    }
}
