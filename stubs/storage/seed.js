// Stand-in for Azure Blob storage: seeds Azurite, the storage emulator, with the container "vhds"
// and two 512-byte page blobs, disk1.vhd (zeros) and disk2.vhd (bytes 0..255 twice), listed after
// a block blob, about.txt.
// The account comes from AZURITE_ACCOUNTS ("name:key"), as stubs/storage/run sets it.
const { BlobServiceClient, StorageSharedKeyCredential } = require("@azure/storage-blob");

async function main() {
  const [name, key] = process.env.AZURITE_ACCOUNTS.split(":");
  const service = new BlobServiceClient("http://127.0.0.1:10000/" + name,
    new StorageSharedKeyCredential(name, key));
  const container = service.getContainerClient("vhds");
  await container.create();
  await container.getBlockBlobClient("about.txt").upload("vhds", 4);
  await container.getPageBlobClient("disk1.vhd").create(512);
  const disk2 = container.getPageBlobClient("disk2.vhd");
  await disk2.create(512);
  const bytes = Buffer.alloc(512, 0).map((_, i) => i % 256);
  await disk2.uploadPages(bytes, 0, 512);
}

main().catch(err => { console.error(err); process.exit(1); });
