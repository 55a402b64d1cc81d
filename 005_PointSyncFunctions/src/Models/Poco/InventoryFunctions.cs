/*
 * Defines an empty InventoryFunctions class and two data holders for product stock per branch
 * office. ProductExistence and ProductExistenceInBranchOffice keep private fields behind get and
 * set properties with no checks, so nulls and negative quantities pass through unchanged. The
 * second type differs only by an extra CodeProduct string.
 */
namespace PointSyncFunctions.Models.Poco
{
    public class InventoryFunctions
    {
        /// <summary>
        /// Parameterless constructor with an empty body; the class has no other members.
        /// </summary>
        public InventoryFunctions()
        { 
    
        }
    }

    public class ProductExistence
    {
        /// <summary>
        /// Backing fields stay at 0 or null until a setter runs.
        /// </summary>
        private long productId;
        private string productName;
        private string branchOfficeName;
        private double quantity;
        private string unity;

        public long ProductId
        {
            get { return productId; }
            set { this.productId = value; }
        }

        public string ProductName
        {
            get { return productName; }
            set { this.productName = value; }
        }

        public string BranchOfficeName
        {
            get { return branchOfficeName; }
            set { this.branchOfficeName = value; }
        }

        /// <summary>
        /// Quantity is a double, so fractional stock is allowed; Unity is a free string and is not
        /// checked against the quantity.
        /// </summary>
        public double Quantity
        {
            get { return quantity; }
            set { this.quantity = value; }
        }

        public string Unity
        {
            get { return unity; }
            set { this.unity = value; }
        }
    }

    public class ProductExistenceInBranchOffice
    {
        private long productId;
        /// <summary>
        /// This is the only field this type adds over ProductExistence; there is no inheritance or
        /// conversion between the two.
        /// </summary>
        private string codeProduct;
        private string productName;
        private string branchOfficeName;
        private double quantity;
        private string unity;

        public long ProductId
        {
            get { return productId; }
            set { this.productId = value; }
        }

        public string CodeProduct
        {
            get { return codeProduct; }
            set { this.codeProduct = value; }
        }

        public string ProductName
        {
            get { return productName; }
            set { this.productName = value; }
        }

        public string BranchOfficeName
        {
            get { return branchOfficeName; }
            set { this.branchOfficeName = value; }
        }
        
        public double Quantity
        {
            get { return quantity; }
            set { this.quantity = value; }
        }

        public string Unity
        {
            get { return unity; }
            set { this.unity = value; }
        }
    }
}
