# Stands in for the FTP server updates.example: serves the folder given as the first argument,
# whose subfolder ftp/ is ftp://updates.example/ftp/, to the user and password that Orders.cs holds.
import sys
from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer

authorizer = DummyAuthorizer()
authorizer.add_user("ftpuser", "<FTP_PASSWORD>", sys.argv[1], perm="elr")
FTPHandler.authorizer = authorizer
FTPServer(("127.0.0.1", 21), FTPHandler).serve_forever()
