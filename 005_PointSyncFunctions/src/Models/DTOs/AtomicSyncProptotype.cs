/*
 * Describes a sync as a tree of nodes, each with a local and a remote query string and nullable
 * ids. ParentEntity is the root and holds ChildEntity items, and each ChildEntity can hold its own
 * list, so the tree can nest to any depth. The private parent field builds one such tree from
 * literal queries: a Notes root over NotePayment and NoteDetail, with two NoteDetailDiscount
 * entries under NoteDetail.
 */
using System.Collections.Generic;

namespace PointSyncFunctions.Models.DTOs
{
    public class AtomicSyncProptotype
    {
        #region Code horrible
        public void SynNotes() {
        }
        #endregion
        /// <summary>
        /// No ids are set in the initializer, so every LocalId, RemoteId and ParentId in this tree
        /// starts as null.
        /// </summary>
        private ParentEntity parent = new ParentEntity()
        {
            localQuery = "INSERT INTO Notes",
            RemoteQuery = "INSERT INTO Notes",
            childEntities = new List<ChildEntity>(){ 
                new ChildEntity(){localQuery = "INSERT INTO NotePayment",RemoteQuery = "INSERT INTO NotePayment"}, 
                new ChildEntity(){
                    localQuery = "INSERT INTO NoteDetail",
                    RemoteQuery = "INSERT INTO NoteDetail", 
                    childEntity = new List<ChildEntity>(){
                        new ChildEntity{localQuery = "INSERT INTO NoteDetailDiscount",RemoteQuery = "INSERT INTO NoteDetailDiscount"}, 
                        new ChildEntity{localQuery = "INSERT INTO NoteDetailDiscount",RemoteQuery = "INSERT INTO NoteDetailDiscount"}
                    }
                }
            }  
        }
        ;
        public class ParentEntity {
            public long? LocalId { get; set; }
            public long? RemoteId { get; set; }
            public string localQuery { get; set; }
            public string RemoteQuery { get; set; }
            public List<ChildEntity> childEntities { get; set; }

        }
        public class ChildEntity {
            public long? ParentId { get; set; }
            public long? RemoteId { get; set; }
            public long? LocalId { get; set; }
            public string localQuery { get; set; }
            public string RemoteQuery { get; set; }
            /// <summary>
            /// Same type as the node itself, which makes the tree recursive; it stays null on nodes
            /// such as NotePayment that list no children.
            /// </summary>
            public List<ChildEntity> childEntity { get; set; }
        }
    }
   
}
