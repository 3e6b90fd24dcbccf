/*
 * Declares the store operations: the credit balance and its history, product categories and media
 * read in pages with separate counts, media search, buying, and queuing products for download, and
 * the download list.
 */
using System;
using System.ServiceModel;
using Obtatia.Local;

namespace Obtatia
{
    /// <summary>
    /// Store and downloads.
    /// </summary>
    public partial interface IService
    {
        int Credit { [OperationContract] get; }
        /// <summary>
        /// A download's progress is done over total; for example, 512 of 2048 is a quarter.
        /// </summary>
        DownloadStatus[] Downloads { [OperationContract] get; }

        /// <summary>
        /// Takes the same category id as GetProductCategory, whose start and limit step through
        /// that category.
        /// </summary>
        [OperationContract]
        int GetProductCategoryCount(int productCategoryId);

        [OperationContract]
        ProductCategory[] GetProductCategory(int productCategoryId, int start, int limit);

        [OperationContract]
        ProductCategory GetProductCategoryById(int productCategoryId);

        [OperationContract]
        ProductMediaSearchResult[] SearchProductMedia(string type, string query, bool hun);

        [OperationContract]
        ProductMediaSearchResultPath[] SearchProductMedia2(string type, string query, int flags);

        [OperationContract]
        int GetProductMediaCount(int productCategoryId);

        [OperationContract]
        ProductMedia[] GetProductMedia(int productCategoryId, int start, int limit);

        [OperationContract]
        CreditHistory[] GetCreditHistory(string type);

        [OperationContract]
        bool BuyProduct(int productId);

        [OperationContract]
        void QueueProductMedia(int productId, string name);

        [OperationContract]
        bool RemoveDownload(int id);

        [OperationContract]
        ServiceMessage PopServiceMessage();
    }
}
