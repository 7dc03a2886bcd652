: Stand-in for Start_script.cmd of the deployment.
echo Start_script.cmd ran
